/*
 * Declares part of a Windows Forms editor form for the AKUZ.MEDICAL_SERVICE object: the control
 * fields for its tabs, lists, grids, combo boxes and link boxes, three boolean flags, the
 * constructor and a typed accessor for the bound entity. The constructor first builds the controls
 * through InitializeComponent and then sets InitObjectDescription from
 * BaseObject.GetObjectDescription, using the same object name as the class summary. MedicalService
 * reads the inherited DataObjectAtPath and casts it to MEDICAL_SERVICE, so members of this class
 * can work with the entity through its own type instead of the untyped base value.
 */
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Common;
using PriteTra.Common;
using VCLib.Client;
using VCLib.Entities;
using AKUZ.Entities;
using EHR.Entities;
using VCLib.WinForms.Controls;
using PriteTra.Common.Controls.Core;
using PriteTra.Common.Controls.Interfaces;
using PriteTra.Controls.SimpleControls;
using VCLib.Reporting;
using OBSC.Entities;
using static PriteTra.UI.VCListViewTT;
using Recipe.Common;
using static System.Net.Mime.MediaTypeNames;
using EHR.Client;
using System.Dynamic;

namespace AKUZ.Client
{
	/// <summary>
	/// Form D:AKUZ.MEDICAL_SERVICE
	/// </summary>
	public partial class ResearchForm : AKUZDataForm
	{
		/// <summary>
		/// None of the control fields in this block has an initializer, so each one stays null
		/// until it is assigned. In a Windows Forms form that assignment normally happens in
		/// InitializeComponent, which the constructor calls as its first step, so no field should
		/// be read before that call.
		/// </summary>
		private System.Windows.Forms.LinkLabel deleteOmsLabel;
		/// <summary>
		/// Holds non-visual components for the form. Any component added to an IContainer is
		/// disposed when the container itself is disposed.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox Preparetextbox;
		private System.Windows.Forms.TabControl MainTabControl;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label label12;
		private PriteTra.UI.DbcTextBox InternalTextBox;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.GroupBox groupBox3;
		private PriteTra.UI.VCLibLinkBox MedserviceTypeLinkBox;
		private PriteTra.UI.VCLibLinkBox IcmsLinkBox;
        private PriteTra.UI.DbcTextBox FullNameTextBox;
		private PriteTra.UI.DbcTextBox NameTextBox;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label9; 
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TabPage tabPage5;
        /// <summary>
        /// This field and the other DbcDataGridView fields (SpecsDataGrid and VmpMkbsDbcDataGrid)
        /// share one grid control type. Each is a separate instance on its own tab page.
        /// </summary>
        private PriteTra.UI.DbcDataGridView ParamsDataGrid;
		private PriteTra.UI.DbcComboBoxTbl profileComboBox;
		private System.Windows.Forms.TabPage MedicalServiceLinksTabPage;
		private PriteTra.UI.VCLibListView MedicalServiceLinksListView;
		private System.Windows.Forms.ColumnHeader ServiceNameColumnHeader;
		private System.Windows.Forms.ColumnHeader ObColumnHeader;
		private System.Windows.Forms.ColumnHeader CodeColumnHeader;
		private System.Windows.Forms.TabPage ResourcesTabPage;
		private PriteTra.UI.VCLibListView ResourcesAkuzListView;
		private System.Windows.Forms.ColumnHeader ResNameColumnHeader;
		private System.Windows.Forms.ColumnHeader DivisionColumnHeader;
		private System.Windows.Forms.LinkLabel DelResourceLinkLabel;
		private System.Windows.Forms.LinkLabel AddResourceLinkLabel;
		private System.Windows.Forms.GroupBox PayTypeGroupBox;  
		private PriteTra.UI.DbcBitCheckedListBox PayTypeDbcBitCheckedListBox;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.CheckBox UseAnalysisTemplateCheckBox;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.VCLibLinkBox AnalysisLinkRaldaViaLinkBox;
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
        private PriteTra.UI.DbcDataGridView SpecsDataGrid;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox ResearchTypeComboBox; 
		private System.Windows.Forms.TabPage SamplesTabPage;
		private System.Windows.Forms.LinkLabel DelSamplesLinkLabel;
		private System.Windows.Forms.LinkLabel AddSamplesLinkLabel;
		private PriteTra.UI.VCLibListView SamplesListView; 
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16; 
		private PriteTra.UI.VCLibDateBox DateEndRaldaViaDateBox;  
		private PriteTra.UI.VCLibDateBox DateBeginRaldaViaDateBox; 
		private System.Windows.Forms.TabPage tabPage6;
		private PriteTra.UI.DbcDataGridView VmpMkbsDbcDataGrid; 
		private System.Windows.Forms.TabControl CodesTabControl;
		private System.Windows.Forms.TabPage CodesTabPage;
		private System.Windows.Forms.TabPage SearchTabPage;
        private PriteTra.UI.DbcTextBox ShortNameTextBox;
		private PriteTra.UI.DbcTextBox EconomicTextBox;
		private System.Windows.Forms.Label label2;  
		private PriteTra.UI.DbcTextBox CodeTextBox;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibListView WordsRaldaViaListView;
		private System.Windows.Forms.ColumnHeader WordColumnHeader;  
		private System.Windows.Forms.TabPage ExchangePointsTab;
		private PriteTra.UI.VCLibListView ExchangePointsListView;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.LinkLabel DeleteExchangePointLabel;
		private System.Windows.Forms.LinkLabel AddExchangePointLabel;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.Label label18;
		private PriteTra.UI.VCLibLinkBox AnalysisInfoRaldaViaLinkBox; 
        private System.Windows.Forms.Button RemoveAnalysisLinkButton;
		private System.Windows.Forms.Button AddAnalysisLinkButton;
		private System.Windows.Forms.Button RemoveAnalysisInfoLinkButton;
		private System.Windows.Forms.Button AddAnalysisInfoLinkButton;
		private System.Windows.Forms.TabPage tabPage7;
		private PriteTra.UI.VCLibListView MedicamentListView;
		private System.Windows.Forms.TabPage PrintTemplateTabPage;
		private System.Windows.Forms.Label label7;
		private PriteTra.UI.VCLibLinkBox AnalysisPrintFileRaldaViaLinkBox;
		private System.Windows.Forms.Label label19;
		private PriteTra.UI.VCLibLinkBox DirectionPrintFileRaldaViaLinkBox;
		private System.Windows.Forms.TabPage DispTabPage;
		private PriteTra.UI.DbcComboBoxTbl DispTypeCodeNumBox;
		private System.Windows.Forms.ColumnHeader columnHeader11;
        private PriteTra.UI.DbcComboBoxTbl OnkTypeComboBox;
		private PriteTra.UI.DbcComboBoxTbl DICOMComboBox;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label20;
        private PriteTra.UI.DbcComboBoxTbl ResearchKindDbcComboBoxTbl1;
		private PriteTra.UI.VCLibListView CostListView;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.TabPage tabPage8;
		private PriteTra.Controls.SimpleControls.SmartListView ServicelistView;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader12;
		private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.VCLibLinkBox InstrumentalResearchLinkBox;
        private PriteTra.UI.VCLibLinkBox InstrumentalResearchTypeLinkBox;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// The VCPageControl and its VCPage fields are a second page container, separate from the
        /// standard TabControl fields declared elsewhere in this block.
        /// </summary>
        private PriteTra.UI.VCPageControl vcPageControl1;
        private PriteTra.UI.VCPage vcPage2;
        private PriteTra.UI.VCLibListView VaccineLibraryView;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private PriteTra.UI.VCPage vcPage1;
        private PriteTra.UI.DbcComboBoxTbl VaccineTypeComboBox;
        private System.Windows.Forms.Label label23;
        private PriteTra.UI.VCListViewTT ClaarifyQuestionsListView;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.LinkLabel ParamBaseLinkLabel;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private PriteTra.UI.VCLibLinkBox InstrumentalTypesEhrLinkBox;
        private PriteTra.UI.VCLibLinkBox LibLinkBox5gp;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private PriteTra.UI.VCLibLinkBox VaccinalTypeFer3vcLibLinkBox;
        private System.Windows.Forms.Label LabResearchTypeLabel;
        private PriteTra.UI.VCLibLinkBox LabResearchTypeRaldaViaLinkBox;
        private PriteTra.UI.DbcCheckBox IsCommonServiceBox;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.LinkLabel OMSUchetLabel;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.LinkLabel RemoveParamBaseLinkLabel;
        /// <summary>
        /// A ToolTip shows text only for the controls it has been given through SetToolTip.
        /// Declaring the field on its own attaches it to nothing.
        /// </summary>
        private System.Windows.Forms.ToolTip ParamEntityToolTip;
        private System.Windows.Forms.Label EhrRusHa47cghh2pLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusHa47cghh2pRaldaViaLinkBox;
        private System.Windows.Forms.Label EhrRusBpd4r559mfLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusBpd4r559mfRaldaViaLinkBox;
        private System.Windows.Forms.Label EhrRusBo2nf8pt7nLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusBo2nf8pt7nRaldaViaLinkBox;
        private System.Windows.Forms.TabPage DevicesTab;
		private PriteTra.UI.VCLibListView MedicalServicesPrgLinkListView;
		private System.Windows.Forms.ColumnHeader columnHeader16;
		private System.Windows.Forms.Label label30;
		private PriteTra.UI.DbcNumBox NormAKUZNumBox;
		private System.Windows.Forms.ColumnHeader columnHeader19;
		private PriteTra.UI.VCLibLinkBox MedServiceGroupLinkBox;
		private System.Windows.Forms.Label label31;
		/// <summary>
		/// Instance field initializers run before the constructor body, so showDevicesTab,
		/// OneWayFlag and firstRefresh already hold true when InitializeComponent is called.
		/// </summary>
		private bool showDevicesTab = true;
		private bool OneWayFlag = true;
		private bool firstRefresh = true;
		#region .ctor
		/// <summary>
		/// Конструктор
		/// </summary>
		public ResearchForm()
		{
			// Builds the controls before InitObjectDescription is assigned on the next line.
			// Anything that runs inside InitializeComponent therefore sees InitObjectDescription
			// as it stood before this constructor set it.
			InitializeComponent();
			// Описание объекта
			InitObjectDescription = BaseObject.GetObjectDescription("AKUZ.MEDICAL_SERVICE");
		}
		#endregion
		#region properties
		/// <summary>
		/// Сущность представляемая формой
		/// </summary>
		private MEDICAL_SERVICE MedicalService
		{
			// Performs no check or conversion beyond the explicit cast. If DataObjectAtPath holds
			// an object of an incompatible type, reading this property throws InvalidCastException
			// instead of returning a value.
			get { return (MEDICAL_SERVICE)DataObjectAtPath; }
		}
		#endregion
	}
}
