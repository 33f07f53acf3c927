using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;

using AKUZ.Common.XmlReport;
using AKUZ.Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using VCLib.Client;
using VCLib.Common;
using VCLib.Common.Command;
using VCLib.Common.Serialization;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.WinForms;
using VCLib.WinForms.Collections;
using VCLib.WinForms.Collections.ViewTypes;
using VCLib.WinForms.ControlsPath;
using VCLib.WinForms.Persister;

namespace AKUZ.Client
{
	public partial class LpuMainForm : AKUZDataForm
	{
		/// <summary>
		/// Commands offered in the form's context menus; the form holds the reference for its
		/// lifetime.
		/// </summary>
		private CommandCollection contextCommands;
		/// <summary>
		/// Logging switch taken from application configuration in the constructor; it stays false
		/// unless the setting parses as true.
		/// </summary>
		bool isFlag;
		/// <summary>
		/// Designer container that owns non-control components such as the tooltip and error
		/// provider, so they are disposed together with the form.
		/// </summary>
		private IContainer components;
		private Label label1;
		private DbcTextBox NameTextBox;
		private DbcTextBox CodeTextBox;
		private Label label2;
		private LinkLabel addressLinkLabel;
		private TabControl MainTabControl;
		private TabPage tabPage1;
		private TabPage ContractTabPage;
		private DbcTextBox OgrnCodeTextBox;
		private Label label4;
		private Label label5;
		private DbcTextBox FullNameTextBox;
		private LinkLabel branchAddLinkLabel;
		private LinkLabel branchDelLinkLabel;
		private DbcListView2 BranchesListView;
		private Label label6;
		private LinkLabel AddTemplateLinkLabel;
		private LinkLabel DelTemplateLinkLabel;
		private VCLibListView ContractTemplatesAkuzListView;
		private ColumnHeader TemplateNameColumnHeader;
		private DbcComboBoxTbl ProfileComboBox;
		private Label label8;
		private TabPage LpuSettingsTabPage;
		private LinkLabel AddShareLinkLabel;
		private LinkLabel DeleteShareLinkLabel;
		private VCLibListView DiscountListView;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private TabPage ShareTabPage;
		private DbcTextBox TFomsCodeTextBox;
		private Label label12;
		private DbcTextBox ChiefDoctorTextBox;
		private DbcTextBox ChiefAccountantTextBox;
		private Label ChiefDoctorLabel;
		private Label ChiefAccountantLabel;
		private Label AddressStringLabel;
		private DbcTextBox AddressStringTextBox;
		private GroupBox groupBox4;
		private Label label3;
		private DbcTextBox InnCodeTextBox;
		private DbcTextBox KppCodeTextBox;
		private Label label14;
		private Label label13;
		private DbcTextBox LpuCodeTextBox;
		private DbcDataGridView SettingsParameter;
		private GroupBox groupBox6;
		private DbcTextBox RajonCodeDbcTextBox;
		private Label label18;
		private TabPage DiagnosticsTabPage;
		private DbcTextBox PhonedbcTextBox;
		private Label label20;
		private GroupBox groupBox7;
		private VCLibLinkBox DPC365VCLibLinkBox;
		private Label label21;
		private VCLibLinkBox MRD308VCLibLinkBox;
		private Label labelMDR308;
		private TabControl ContractsTabControl;
		private TabPage tabPage5;
		private ToolStrip toolStrip1;
		private ToolStripButton DeleteDmsButton;
		private ToolStripButton AddDmsDogovorButton;
		private TabPage tabPage6;
		private ToolStrip toolStrip2;
		private ToolStripButton DeleteOrgButton;
		private ToolStripButton AddOrgDogovorButton;
		private DbcListView2 DmsListView;
		private TabPage tabPage7;
		private ToolStrip toolStrip3;
		private ToolStripButton DeleteOMSButton;
		private ToolStripButton AddOmsButton;
		private DbcListView2 OmsListView;
		private LinkLabel ArxivLabel;
		private DbcListView2 OrgListView;
		private TabPage MedicalServiceTabPage;
		private VCLibListView MedicamentListView;
		private ColumnHeader columnHeader5;
		private TabControl tabControl3;
		private TabPage tabPage8;
		private AddressForm AddressForm;
		private TabPage tabPage9;
		private LicenseForm LicensePanelForm;
		/// <summary>
		/// Shows validation errors next to individual fields without blocking input.
		/// </summary>
		private ErrorProvider errorProvider1;
		private TabControl DiagnosticsTabControl;
		private TabPage LpuPointExchangeTabPage;
		private GroupBox groupBox12;
		private DbcListView2 PointExchangeDbcListView;
		private LinkLabel AddPointExchangeLinkLabel;
		private LinkLabel DelPointExchangeLinkLabel;
		private GroupBox groupBox11;
		private DbcListView2 DefaultExcangePointsListView;
		private LinkLabel DeleteDefaultExchangePointLinkLabel;
		private LinkLabel AddDefaultExchangePointLinkLabel;
		private TabPage RouteTemplatesSetTabPage;
		private DbcListView2 RouteTemplatesSetDbcListView2;
		private DbcTextBox OKPOCodeTextBox;
		private Label label34;
		private LinkLabel frmomoLinkLabel;
		private CheckBox ActiveCheckBox;
		private TabPage EquipmentTabPage;
		private DbcListView2 PrgDevicesDbcListView2;
		private TabPage BankRequisitesTabPage;
		private DbcTextBox BankRequisBankNameDbcTextBox;
		private Label BankRequisBIKLabel;
		private Label BankRequisRSLabel;
		private Label BankRequisBankNameLabel;
		private Label BankRequisKSLabel;
		private DbcTextBox BankRequisBIKDbcTextBox;
		private DbcTextBox BankRequisKSDbcTextBox;
		private DbcTextBox BankRequisRSDbcTextBox;
		private TabPage FssContractsTabPage;
		private GroupBox groupBox13;
		private DbcTextBox FssContractNumberDbcTextBox;
		private Label FssContractDateLabel;
		private Label FssContractNumberLabel;
		private VCLibDateBox FssContractDateVCLibDateBox;
		private DbcTextBox BankRequisKLSOMSDbcTextBox;
		private Label BankRequisKLSOMSLabel;
		private TabPage VmpPlanTabPage;
		private StandardListForm VmpPlanStandardListForm;
		private TabPage LLOProductsTabPage;
		private LinkLabel AddLLOProductLinkLabel;
		private StandardListForm LLOStandardListForm;
		private TabControl ResourceGroupTabControl;
		private TabPage tabPage2;
		private GroupBox groupBox10;
		private GroupBox WaitingListGroupBox;
		private DbcCheckBox EnableWaitingListAutoRecDbcCheckBox;
		private DbcBitCheckedListBox WaitingLIstNotifyTypeDbcBitCheckedListBox;
		private DbcBitCheckedListBox PreferencesDbcBitCheckedListBox;
		private DbcComboBoxTbl DLOAccessModeDbcComboBoxTbl;
		private DbcComboBoxTbl RegionDbcComboBoxTbl;
		private DbcComboBoxTbl DefaultEventTypeDbcComboBoxTbl;
		private DbcComboBoxTbl PaidServicesEventTypeDbcComboBoxTbl;
		private Label PaidServicesEventTypeLabel;
		private DbcTextBox CardNumberNameFormatDbcTextBox;
		private Label DefaultEventTypeLabel;
		private Label RegionLabel;
		private Label CardNumberNameFormatLabel;
		private DbcTextBox CardNumberDisplayFormatDbcTextBox;
		private Label ScheduleSetWayLabel;
		private LinkLabel WorkerHolidaysLinkLabel;
		private Label CardNumberDisplayFormatLabel;
		private DbcComboBoxTbl ScheduleSetWayDbcComboBox;
		private Label DLOAccessModeLabel;
		private TabPage tabPage3;
		private GroupBox CdaBirthCertificateGroupBox;
		/// <summary>
		/// The birth certificate range is split into second rank, series, first number and last
		/// number; the begin and end boxes are meant to be kept as a pair.
		/// </summary>
		private DbcNumBox CdaBirthCertificateSecondRankDbcNumBox;
		private DbcNumBox CdaBirthCertificateNumberBeginDbcNumBox;
		private DbcNumBox CdaBirthCertificateNumberEndDbcNumBox;
		private DbcTextBox CdaBirthCertificateSeriaDbcTextBox;
		private Label CdaBirthCertificateSecondRankLabel;
		private Label CdaBirthCertificateSeriaLabel;
		private Label CdaBirthCertificateNumberBeginLabel;
		private Label CdaBirthCertificateNumberEndLabel;
		private DbcTextBox RecipeFormSerialTextBox;
		private Label label30;
		private GroupBox groupBox9;
		private DbcTextBox PerinatalDeathNumberEndTextBox;
		private DbcTextBox PerinatalDeathNumberBeginTextBox;
		private DbcTextBox PerinatalDeathSeriaTextBox;
		private Label label25;
		private Label label26;
		private Label label27;
		private GroupBox groupBox8;
		private DbcTextBox DeathNumberEndTextBox;
		private DbcTextBox DeathNumberBeginTextBox;
		private DbcTextBox DeathSeriaTextBox;
		private Label label24;
		private Label label22;
		private Label label23;
		private GroupBox groupBox2;
		private Label label19;
		private DbcNumBox SeriaNumBox;
		private DbcNumBox Number3NumBox;
		private Label label7;
		private DbcNumBox Number4NumBox;
		private Label label9;
		private GroupBox groupBox5;
		/// <summary>
		/// Starting number for invoice packs.
		/// </summary>
		private DbcNumBox SchetPackNumberBeginNumBox;
		private Label label15;
		private TabPage ResourceGroupTadPage;
		private VCLibListView ResourceGroupListView;
		private ColumnHeader GropName;
		private LinkLabel DelResourceGroupLinkLabel;
		private LinkLabel AddResourceGroupLinkLabel;
		private TabPage tabPage4;
		private DbcComboBoxTbl RecipePrescriptionControlComboBox;
		private Label label31;
		private DbcBitCheckedListBox AllowRequestRecipeBitCheckedListBox;
		private DbcComboBoxTbl NegativeRestOptionsComboBox;
		private Label label29;
		private DbcComboBoxTbl RecipeNumberGenerationTypeComboBox;
		private Label label16;
		private GroupBox groupBox3;
		private DbcTextBox RecipeHandNumberEndDbcTextBox;
		private DbcTextBox RecipeHandNumberBeginDbcTextBox;
		private Label label32;
		private Label label33;
		private Button SerialButton;
		private Label label28;
		private DbcNumBox Number1NumBox;
		private Label label10;
		private DbcNumBox Number2NumBox;
		private Label label11;
		private TabPage LpuGroupTabPage;
		private VCLibListView LpuGroupListView;
		private ColumnHeader columnHeader6;
		private ColumnHeader columnHeader7;
		private LinkLabel DeleteLpuGroupLinkLabel;
		private LinkLabel AddLpuGroupLinkLabel;
		private TabPage WPTabPage;
		private DbcListView2 WPMOFilterDbcListView;
		private Label label35;
		private TabPage HIMSSPage;
		private GroupBox groupBox1;
		private DbcBitCheckedListBox HIMSSExludeCheckedBox;
		private DbcCheckBox HIMSSCheckBox;
		private DbcComboBoxTbl HandBarcodePrintTypeDbcComboBox;
		private Label label17;
		private DbcComboBoxTbl HandBarcodeInfoTypeDbcComboBox;
		private Label label36;
		private GroupBox CdaWeaponGroupBox;
		/// <summary>
		/// The weapon document range uses the same series, begin and end layout as the birth
		/// certificate range.
		/// </summary>
		private DbcNumBox CdaWeaponNumberBeginDbcNumBox;
		private DbcNumBox CdaWeaponNumberEndDbcNumBox;
		private DbcTextBox CdaWeaponSeriaDbcTextBox;
		private Label CdaWeaponSeriaLabel;
		private Label CdaWeaponNumberBeginLabel;
		private Label CdaWeaponNumberEndLabel;
		/// <summary>
		/// Info panel for the card number name format field, carrying a tooltip hint about the
		/// format.
		/// </summary>
		private Panel CardNumberNameFormatInfoPanel;
		/// <summary>
		/// Info panel for the card number display format field, carrying a tooltip hint about the
		/// format.
		/// </summary>
		private Panel CardNumberDisplayFormatInfoPanel;
		/// <summary>
		/// Shared tooltip for the form; a single instance serves all controls that show hints.
		/// </summary>
		private ToolTip MainToolTip;
		private Label label37;
		private Button button1;
		private DbcTextBoxWaterMark dbcTextBoxLexem;
		private ToolStrip toolStrip4;
		private ToolStripButton DelFssContractToolStripButton;
		private ToolStripButton OpenFssContractToolStripButton;
		private ToolStripButton AddFssContractToolStripButton;
		private DbcListView2 FssContractsDbcListView2;
		/// <summary>
		/// DateTime.MinValue means no press has been recorded yet, so the first comparison against
		/// the current time always sees a gap larger than any interval.
		/// </summary>
		private DateTime lastPress = DateTime.MinValue;

		public LpuMainForm()
		{
			// InitializeComponent must run first so that every designer-created control exists
			// before the constructor or any later handler touches it.
			InitializeComponent();
			// bool.TryParse leaves isFlag false when the "FlagIslogCAMI" setting is absent, empty
			// or not "true"/"false" (case-insensitive), so a missing or malformed entry turns the
			// switch off rather than throwing during construction. The value is read once here;
			// changing the configuration file has no effect on a form that is already open.
			bool.TryParse(ConfigurationManager.AppSettings["FlagIslogCAMI"], out isFlag);
		}

		/// <summary>
		/// Typed view of the record this form edits; it holds no state of its own and always
		/// reflects the current DataObjectAtPath.
		/// </summary>
		private LPU_MAIN Lpu
		{
			// This is a direct cast, not "as": if DataObjectAtPath holds anything other than an
			// LPU_MAIN, reading this property throws InvalidCastException instead of returning
			// null. A null DataObjectAtPath passes through the cast and comes back as null, so
			// callers that may run before data is bound must check for it.
			get { return (LPU_MAIN)DataObjectAtPath; }
		}
	}
}
