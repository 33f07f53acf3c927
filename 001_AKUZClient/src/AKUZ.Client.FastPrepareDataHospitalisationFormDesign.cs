/*
 * Holds the controls of a data-entry form built on AKUZDataForm. Private fields reference standard
 * WinForms controls and PriteTra.UI controls: labels, group boxes, tab controls and pages,
 * table-driven combo boxes, text boxes, numeric boxes, date boxes, check boxes and radio panels.
 * The constructor runs InitializeComponent, and nothing else here touches the fields, so they can
 * be used only once that call has finished. The PrepareDataHospitalisations property gives the
 * form's current data object typed as PREPARE_DATA_HOSPITALISATION. It reads the inherited
 * DataObjectAtPath on every access instead of keeping its own copy.
 */
using AKUZ.Entities;
using System.Windows.Forms;
using PriteTra.UI;
using VCLib.Entities;


namespace AKUZ.Client {
public partial class FastPrepareDataHospitalisationForm : AKUZDataForm { private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// No field declared from here down is assigned in this file, so each one holds null until the
	/// constructor's InitializeComponent call sets it. Code that runs earlier, or that reads a
	/// field the call never sets, sees null.
	/// </summary>
	private System.Windows.Forms.GroupBox groupBox3;

	/// <summary>
	/// A PatientHospitalInfoForm is held as a field here, so one form type is nested as a control
	/// inside this one. Its lifetime is tied to this form's fields like any other control.
	/// </summary>
	private PatientHospitalInfoForm patientInfoForm1;
	private System.Windows.Forms.Label label21;
	private System.Windows.Forms.Label label20;
	private System.Windows.Forms.Label label19;
	private System.Windows.Forms.Label label18;
	private System.Windows.Forms.Label label17;
	private System.Windows.Forms.Label label10;
	private System.Windows.Forms.Label label9;
	/// <summary>
	/// Many condition fields come as a DbcComboBoxTbl plus a VCLibDateBox with a related name, such
	/// as PouringBloodComboBox and PouringBloodDateBox. Only the names link them, so changing one
	/// does not update the other.
	/// </summary>
	private PriteTra.UI.DbcComboBoxTbl PouringBloodComboBox;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Label label5;
	private System.Windows.Forms.Label label4;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.Label label2;
	private PriteTra.UI.DbcComboBoxTbl HepatitisComboBox;
	private PriteTra.UI.DbcComboBoxTbl PediculosisComboBox;
	private PriteTra.UI.DbcComboBoxTbl RashComboBox;
	private PriteTra.UI.DbcComboBoxTbl SyffilisComboBox;
	private System.Windows.Forms.Label label6;
	private PriteTra.UI.DbcComboBoxTbl HivComboBox;
	private PriteTra.UI.DbcComboBoxTbl SanitaryHandlingComboBox;
	private System.Windows.Forms.Label label11;
	private System.Windows.Forms.Label label8;
	/// <summary>
	/// HeightNumBox is a DbcNumBox. Further down, WeightTextBox is also a DbcNumBox despite its
	/// name, while BMITextBox is a DbcTextBox. Go by the declared type, not the suffix, when
	/// reading or setting their values.
	/// </summary>
	private PriteTra.UI.DbcNumBox HeightNumBox;
	private System.Windows.Forms.Label label15;
	private System.Windows.Forms.Label label14;
	private PriteTra.UI.DbcComboBoxTbl StayBorderComboBox;
	private PriteTra.UI.DbcComboBoxTbl BiteTickComboBox;
	private System.Windows.Forms.Label label13;
	private System.Windows.Forms.Label label12;
	private System.Windows.Forms.Label label22;
	private PriteTra.UI.DbcComboBoxTbl DisabilityGroupComboBox;
	private System.Windows.Forms.Label label23;
	private System.Windows.Forms.Label label16;
	private PriteTra.UI.VCLibDateBox MedicalSertificateDateDateBox;
	private PriteTra.UI.VCLibDateBox StayBorderDateDateBox;
	private PriteTra.UI.VCLibDateBox BiteTickDateDateBox;
	private PriteTra.UI.VCLibDateBox HivDateDateBox;
	private PriteTra.UI.VCLibDateBox HepatitisDateDateBox;
	private PriteTra.UI.VCLibDateBox SyffilisDateDateBox;
	private PriteTra.UI.VCLibDateBox PouringBloodDateBox;
	private System.Windows.Forms.Label label24;
	/// <summary>
	/// FluorografyLinkLabel and DelFluorografyLinkLabel are plain WinForms LinkLabel controls. They
	/// raise LinkClicked when pressed and do not hold an editable data value the way the Dbc
	/// controls do.
	/// </summary>
	private System.Windows.Forms.LinkLabel FluorografyLinkLabel;
	private PriteTra.UI.DbcTextBox PulseTextBox;
	private PriteTra.UI.DbcTextBox ArterialPressureTextBox;
	private System.Windows.Forms.Label label26;
	private System.Windows.Forms.Label label25;
	/// <summary>
	/// GonorrhoeaTimeDateBox is a VCLibDateBox even though its name says Time. TravmaTimeBox and
	/// TravmaDateBox below are both VCLibDateBox as well.
	/// </summary>
	private PriteTra.UI.VCLibDateBox GonorrhoeaTimeDateBox;
	private System.Windows.Forms.Label label28;
	private PriteTra.UI.DbcComboBoxTbl GonorrhoeaComboBox;
	private System.Windows.Forms.Label label27;
	private PriteTra.UI.VCLibDateBox BloodDateBox;
	private PriteTra.UI.DbcTextBox BloodGroupMakerTextBox;
	private System.Windows.Forms.Label label29;
	private System.Windows.Forms.Label label32;
	private PriteTra.UI.DbcComboBoxTbl RhesusfactorComboBox;
	private System.Windows.Forms.Label label30;
	private PriteTra.UI.DbcComboBoxTbl BloodGroupComboBox;
	private System.Windows.Forms.Label label31;
	private System.Windows.Forms.GroupBox groupBox1;
	private System.Windows.Forms.Label label33;
	private PriteTra.UI.DbcComboBoxTbl InabilityViewsComboBox;
	private System.Windows.Forms.Label label34;
	private System.Windows.Forms.Label label35;
	private System.Windows.Forms.Label label37;
	private System.Windows.Forms.Label label36;
	/// <summary>
	/// Three TabControls are declared (tabControl1, tabControl2, tabControl3) along with eleven
	/// TabPage fields. The page numbers do not show which control owns which page, and the fields
	/// are not declared in page order.
	/// </summary>
	private System.Windows.Forms.TabControl tabControl1;
	private System.Windows.Forms.TabPage tabPage1;
	private System.Windows.Forms.TabPage tabPage2;
	private System.Windows.Forms.Label label7;
	private PriteTra.UI.PostLinkBox PostLinkBox;
	private System.Windows.Forms.Label label41;
	private PriteTra.UI.VCLibDateBox MaterinityLeaveBeginDateBox;
	private PriteTra.UI.VCLibDateBox MaterinityLeaveEndDateBox;
	private System.Windows.Forms.Label label40;
	private PriteTra.UI.DbcTextBox MedicalSertificateTextBox;
	private PriteTra.UI.DbcComboBoxTbl MaritalstatusComboBox;
	private PriteTra.UI.DbcComboBoxTbl EducationComboBox;
	private System.Windows.Forms.Label label42;
	private PriteTra.UI.DbcTextBox NationalityTextBox;
	private PriteTra.UI.DbcTextBox SertificateTextBox;
	private System.Windows.Forms.Label label45;
	private System.Windows.Forms.Label label44;
	private System.Windows.Forms.Label label43;
	/// <summary>
	/// ArterialPressurуLeftTextBox has a non-Latin letter just before "Left". Any reference to this
	/// field has to use that exact character, or the name will not resolve.
	/// </summary>
	private PriteTra.UI.DbcTextBox ArterialPressurуLeftTextBox;
	private System.Windows.Forms.Label label48;
	private System.Windows.Forms.Label label49;
	private System.Windows.Forms.TabControl tabControl2;
	private System.Windows.Forms.TabPage tabPage4;
	private System.Windows.Forms.Label label50;
	private System.Windows.Forms.Label label51;
	private PriteTra.UI.DbcTextBox MoreAccidentsTextBox;
	private System.Windows.Forms.Label label52;
	private PriteTra.UI.VCLibDateBox TravmaDateBox;
	private PriteTra.UI.VCLibDateBox TravmaTimeBox;
	private System.Windows.Forms.TabPage tabPage5;
	private PriteTra.UI.DbcTextBox NumberTextBox;
	private PriteTra.UI.VCLibDateBox MakeProbeDateBox;
	private System.Windows.Forms.Label label54;
	private System.Windows.Forms.Label label53;
	private System.Windows.Forms.Label label57;
	private System.Windows.Forms.Label label56;
	private PriteTra.UI.DbcTextBox ContentProbeTextBox;
	private System.Windows.Forms.Label label58;
	private System.Windows.Forms.Label label59;
	private PriteTra.UI.DbcTextBox SisterProbeTextBox;
	private PriteTra.UI.DbcTextBox DoctorProbeTextBox;
	private System.Windows.Forms.TabPage tabPage6;
	private System.Windows.Forms.Label label68;
	private System.Windows.Forms.Label label67;
	private System.Windows.Forms.Label label65;
	private System.Windows.Forms.Label label64;
	private System.Windows.Forms.Label label66;
	private System.Windows.Forms.Label label63;
	private System.Windows.Forms.Label label62;
	private System.Windows.Forms.Label label61;
	private System.Windows.Forms.Label label71;
	private System.Windows.Forms.Label label70;
	private System.Windows.Forms.Label label69;
	private System.Windows.Forms.Label label72;
	private System.Windows.Forms.Label label73;
	private PriteTra.UI.DbcTextBox ACHistoryAddonTextBox;
	private PriteTra.UI.DbcComboBoxTbl ACHistoryComboBox;
	private System.Windows.Forms.GroupBox groupBox2;
	private PriteTra.UI.DbcTextBox ACControlTextBox;
	private PriteTra.UI.DbcTextBox ACDosaTextBox;
	private PriteTra.UI.DbcTextBox PCCControlTextBox;
	private PriteTra.UI.DbcTextBox PCCDosaTextBox;
	private PriteTra.UI.DbcTextBox PCHISeriaTextBox;
	private PriteTra.UI.DbcTextBox PCCSeriaTextBox;
	private PriteTra.UI.DbcTextBox ACSeriaTextBox;
	private PriteTra.UI.DbcComboBoxTbl PCCResultComboBox;
	private PriteTra.UI.DbcTextBox PCHIControlTextBox;
	private PriteTra.UI.DbcTextBox PCHIDosaTextBox;
	private System.Windows.Forms.GroupBox groupBox4;
	private System.Windows.Forms.LinkLabel DelFluorografyLinkLabel;
	/// <summary>
	/// EmergencyIndicationsCheckBox is a DbcCheckBox, the PriteTra.UI check box type used for the
	/// other check box fields on this form as well.
	/// </summary>
	private PriteTra.UI.DbcCheckBox EmergencyIndicationsCheckBox;
	private System.Windows.Forms.TabControl tabControl3;
	private System.Windows.Forms.TabPage tabPage7;
	private System.Windows.Forms.Label label80;
	private PriteTra.UI.VCLibLinkBox RajonUVDLinkBox;
	private PriteTra.UI.DbcTextBox SenderDbcTextBox;
	private System.Windows.Forms.Label SenderLabel;
	private System.Windows.Forms.Label RecipientLabel;
	private PriteTra.UI.DbcTextBox RecipientDbcTextBox;
	private System.Windows.Forms.TabPage tabPage8;
	private PriteTra.UI.DbcComboBoxTbl InjuredDbcComboBoxTbl;
	private System.Windows.Forms.Label InjuredLabel;
	private PriteTra.UI.DbcCheckBox OperationDbcCheckBox;
	private System.Windows.Forms.Label PlaceDtpLabel;
	private PriteTra.UI.DbcTextBox PlaceDtpDbcTextBox;
	private System.Windows.Forms.TabPage tabPage9;
	private System.Windows.Forms.Label AddressIncidentLabel;
	private PriteTra.UI.DbcTextBox AddressIncidentDbcTextBox;
	private System.Windows.Forms.Label CircumstanceIncidentLabel;
	private PriteTra.UI.DbcTextBox CircumstanceIncidentDbcTextBox;
	private PriteTra.UI.DbcComboBoxTbl StatusComboBox;
	private System.Windows.Forms.Label label81;
	private PriteTra.UI.DbcComboBoxTbl ResultComboBox;
	private System.Windows.Forms.GroupBox MaterialProbeGroupBox;
	/// <summary>
	/// MaterialProbeDbcBitCheckedListBox is the only DbcBitCheckedListBox field.
	/// MaterialProbeGroupBox is declared just above it, but declaring them side by side does not
	/// make the list a child of that group box.
	/// </summary>
	private PriteTra.UI.DbcBitCheckedListBox MaterialProbeDbcBitCheckedListBox;
	private System.Windows.Forms.Label Circumstanceslabel;
	private System.Windows.Forms.Label label38;
	private PriteTra.UI.DbcTextBox BMITextBox;
	private System.Windows.Forms.Label TraumaTypeLabel;
	private PriteTra.UI.DbcComboBoxTbl TraumaTypeComboBox;
	private PriteTra.UI.DbcComboBoxTbl CircumstancesComboBox;
	private PriteTra.UI.DbcNumBox WeightTextBox;
	private System.Windows.Forms.Label label39;
	private System.Windows.Forms.TabPage tabPage3;
	/// <summary>
	/// tableLayoutPanel1 is declared just before seven DbcRadioPanel fields, and each panel is
	/// followed by two DbcRadioPanelButton fields, fourteen buttons in all. Declaration order alone
	/// does not place a button inside a panel or a panel inside the table.
	/// </summary>
	private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
	private System.Windows.Forms.Label label46;
	private System.Windows.Forms.Label label47;
	private System.Windows.Forms.Label label55;
	private System.Windows.Forms.Label label60;
	private System.Windows.Forms.Label label74;
	private System.Windows.Forms.Label label75;
	private System.Windows.Forms.Label label76;
	private PriteTra.UI.DbcRadioPanel dbcRadioPanel1;
	private PriteTra.UI.DbcRadioPanelButton dbcRadioPanelButton2;
	private PriteTra.UI.DbcRadioPanelButton dbcRadioPanelButton1;
	private PriteTra.UI.DbcRadioPanel dbcRadioPanel2;
	private PriteTra.UI.DbcRadioPanelButton dbcRadioPanelButton4;
	private PriteTra.UI.DbcRadioPanelButton dbcRadioPanelButton3;
	private PriteTra.UI.DbcRadioPanel dbcRadioPanel3;
	private PriteTra.UI.DbcRadioPanelButton dbcRadioPanelButton6;
	private PriteTra.UI.DbcRadioPanelButton dbcRadioPanelButton5;
	private PriteTra.UI.DbcRadioPanel dbcRadioPanel4;
	private PriteTra.UI.DbcRadioPanelButton dbcRadioPanelButton8;
	private PriteTra.UI.DbcRadioPanelButton dbcRadioPanelButton7;
	private PriteTra.UI.DbcRadioPanel dbcRadioPanel5;
	private PriteTra.UI.DbcRadioPanelButton dbcRadioPanelButton10;
	private PriteTra.UI.DbcRadioPanelButton dbcRadioPanelButton9;
	private PriteTra.UI.DbcRadioPanel dbcRadioPanel6;
	private PriteTra.UI.DbcRadioPanelButton dbcRadioPanelButton12;
	private PriteTra.UI.DbcRadioPanelButton dbcRadioPanelButton11;
	private PriteTra.UI.DbcRadioPanel dbcRadioPanel7;
	private PriteTra.UI.DbcRadioPanelButton dbcRadioPanelButton14;
	private PriteTra.UI.DbcRadioPanelButton dbcRadioPanelButton13;
    private System.Windows.Forms.TabPage tabPage10;
    private System.Windows.Forms.Label label84;
    private System.Windows.Forms.Label label83;
    private System.Windows.Forms.Label label82;
    private System.Windows.Forms.Label label79;
    private System.Windows.Forms.Label label78;
    /// <summary>
    /// ReceivesTreatmentControl, ObservPsychiatristControl and SocialDangerControl use the Control
    /// suffix rather than CheckBox, but they are all DbcCheckBox fields.
    /// </summary>
    private PriteTra.UI.DbcCheckBox ReceivesTreatmentControl;
    private PriteTra.UI.DbcCheckBox ObservPsychiatristControl;
    private PriteTra.UI.DbcCheckBox SocialDangerControl;
    private System.Windows.Forms.Label label90;
    private System.Windows.Forms.Label label89;
    private System.Windows.Forms.Label label88;
    private System.Windows.Forms.Label label87;
    /// <summary>
    /// MilitaryOfficeControl and JudgeDecisionDescriptionControl are DbcTextBoxWaterMark fields, a
    /// separate PriteTra.UI type from DbcTextBox. Code that handles both kinds of text box must
    /// allow for either type.
    /// </summary>
    private PriteTra.UI.DbcTextBoxWaterMark MilitaryOfficeControl;
    private PriteTra.UI.DbcTextBoxWaterMark JudgeDecisionDescriptionControl;
    private PriteTra.UI.VCLibDateBox LastDateOODControl;
    private PriteTra.UI.VCLibDateBox LastOODControl;
    private PriteTra.UI.VCLibDateBox JudgeDecisionDateControl;
    /// <summary>
    /// These fields use the short type names. They resolve through the PriteTra.UI using directive, so
    /// they are the same types as the fully qualified ones above.
    /// </summary>
    private DbcComboBoxTbl SentbyWhomControl;
    private DbcComboBoxTbl PurposeofDirectionControl;
    private DbcComboBoxTbl JudgeDecisionControl;
    private DbcComboBoxTbl ApprovalIncomingControl;
    private DbcComboBoxTbl OrderIncomingControl;
    private DbcComboBoxTbl CountIncomingControl;
    private DbcTextBoxWaterMark SocialDangerDescriptionControl;
    /// <summary>
    /// tabPage11 starts a group of fields that use short type names such as DbcCheckBox and
    /// DbcNumBox. They are the same PriteTra.UI types as the fully qualified fields earlier in the
    /// class.
    /// </summary>
    private System.Windows.Forms.TabPage tabPage11;
    private System.Windows.Forms.Label label86;
    private System.Windows.Forms.Label label85;
    private System.Windows.Forms.Label label77;
    private System.Windows.Forms.Label label95;
    private System.Windows.Forms.Label label94;
    private DbcCheckBox NoSosnCheckBox;
    private System.Windows.Forms.Label label96;
    private System.Windows.Forms.Label label97;
    private System.Windows.Forms.Label label98;
    private DbcNumBox DestroyAluNumBox;
    private DbcNumBox SaturationNumBox;
    private System.Windows.Forms.Label label101;
    private System.Windows.Forms.Label label104;
    private System.Windows.Forms.Label label103;
    private System.Windows.Forms.Label label102;
    /// <summary>
    /// BreathFrequenceTextBox is a DbcNumBox, but TemperatureTextBox, declared next, is a
    /// DbcTextBox, so the two are read and set differently even though their names end the same
    /// way.
    /// </summary>
    private DbcNumBox BreathFrequenceTextBox;
    private DbcTextBox TemperatureTextBox;
    private DbcTextBox AdvancedBloodInfoTextBox;
    private DbcComboBoxTbl KellComboBox;
    private System.Windows.Forms.Label label105;
    private System.Windows.Forms.Label label106;
    private System.Windows.Forms.Label label107;
    /// <summary>
    /// BarthelDbcNumBox through PITDbcNumBox are DbcNumBox fields, apart from the two DbcCheckBox
    /// fields TracheostomyDbcCheckBox and GastrostomyDbcCheckBox placed among them.
    /// </summary>
    private DbcNumBox BarthelDbcNumBox;
    private DbcNumBox RankinDbcNumBox;
    private DbcNumBox NIHSSdbcNumBox;
    private DbcNumBox IntraCerDbcNumBox;
    private DbcNumBox HuntHessDbcNumBox;
    private DbcCheckBox TracheostomyDbcCheckBox;
    private DbcCheckBox GastrostomyDbcCheckBox;
    private DbcNumBox KIMScaleDbcNumBox;
    private System.Windows.Forms.Label label91;
    private System.Windows.Forms.Label label92;
    private System.Windows.Forms.Label label93;
    private DbcNumBox SOFAScaleDbcNumBox;
    private System.Windows.Forms.Label label99;
    private DbcNumBox PITDbcNumBox;
    private System.Windows.Forms.Label label100;


	/// <summary>
	/// The constructor does no work beyond building the controls, so any loading of data into them
	/// has to happen after construction returns.
	/// </summary>
	public FastPrepareDataHospitalisationForm() {
		// InitializeComponent has to run first, because every control field is null until then.
		// Any code added to this constructor must come after this call if it touches a control.
		InitializeComponent();
	}

	/// <summary>
	/// The explicit cast runs on every read of DataObjectAtPath. If that value is null, the
	/// property returns null. If it holds an object of an unrelated type, reading the property
	/// throws InvalidCastException. The property has no setter, so the object it exposes can only
	/// be changed through the inherited DataObjectAtPath. With no access modifier it is private, so
	/// only this class can use it.
	/// </summary>
	AKUZ.Entities.PREPARE_DATA_HOSPITALISATION PrepareDataHospitalisations { get { return (AKUZ.Entities.PREPARE_DATA_HOSPITALISATION)DataObjectAtPath; } }
}
}
