/*
 * Holds the fields, constructor and typed data accessor of a WinForms data form derived from
 * PELVETECDataForm that also implements IRecipePrintHandler and IRequiredAttributes. The
 * constructor creates the controls through InitializeComponent and then sets where WarningProvider
 * draws its icon for four link boxes. The Recipe property gives the class a RECIPE_GENERAL view of
 * the base form's DataObjectAtPath. The private flags and numeric fields hold form state that
 * lasts between calls, and most remaining fields are the controls themselves.
 */
#region Using

using PELVETEC.Common;
using AKUZ.Entities;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Designer.ComponentFormDesigner;
using PHARM.Client;
using System.Windows.Forms;
using VCLib.Common;
using EHR.Entities;
using GraphicObjects;
using VCLib.Interop.Word;
using VCLib.SDProcessing;
using VCLib.WinForms.Controls;
using VCLib.Client.Extension;
using VCLib.Entities;
using PriteTra.UI.Designer.Common;
using PELVETEC.Lib.Drawing;
using VCLib.Common.Misc;
using PELVETEC.Common.Enum;
using PriteTra.UI.Designer;
using VCLib.Client;
using VCLib.EntityHolders;
using AKUZ.Client.Holders;
using VCLib.EntityServices;
using VCLib.EntityHolders.Client;
using PHARM.Entities;

#endregion Using

namespace AKUZ.Client
{
    /// <summary>
    /// Форма создания и редактирования обычного рецепта
    /// </summary>
    public partial class RecipeGeneralForm : PELVETECDataForm, IRecipePrintHandler, IRequiredAttributes
    {
        private bool internalrefresh = false;

        /// <summary>
        /// Both decimal fields start at zero. packQuantity is set to 0 explicitly, and unitsCount
        /// gets 0 from the C# default for decimal fields.
        /// </summary>
        private decimal packQuantity = 0;
        private decimal unitsCount;
        /// <summary>
        /// Holds an EVVEVIK_SYNCHRONISATION_ERRORS value. Until something assigns it, it has that
        /// type's default value.
        /// </summary>
        private EVVEVIK_SYNCHRONISATION_ERRORS evvevikError;

        //Данные параметры предназначаются для устранения бага, заключающегося в самопроизвольной выдаче фокуса
        //после некоторых специфических действий.
        private bool firstUpdate = true;
        /// <summary>
        /// firstRefresh starts true like firstUpdate, so each flag reads true until some code
        /// clears it.
        /// </summary>
        private bool firstRefresh = true;

        /// <summary>
        /// Конструктор
        /// </summary>
        public RecipeGeneralForm()
            : base()
        {
            // This call must run before the WarningProvider calls below. The control fields have
            // no initializers, so WarningProvider and the link boxes stay null until
            // InitializeComponent assigns them, and calling SetIconAlignment earlier would
            // dereference null.
            InitializeComponent();

            // MiddleLeft places the warning icon to the left of the link box, centred vertically.
            // A padding of 5 leaves a 5-pixel gap between the icon and the control's edge, so the
            // icon does not cover the box's text.
            WarningProvider.SetIconAlignment(PharmacyLinkBox, ErrorIconAlignment.MiddleLeft);
            WarningProvider.SetIconPadding(PharmacyLinkBox, 5);

            WarningProvider.SetIconAlignment(PatientRefVcLibLinkBox, ErrorIconAlignment.MiddleLeft);
            WarningProvider.SetIconPadding(PatientRefVcLibLinkBox, 5);

            WarningProvider.SetIconAlignment(DrugFormLinkBox, ErrorIconAlignment.MiddleLeft);
            WarningProvider.SetIconPadding(DrugFormLinkBox, 5);

            // Each of the four link boxes gets the same left-side placement, so their warning
            // icons line up. ErrorProvider keeps these settings per control, so any new control
            // that shows warnings needs its own pair of calls, or its icon appears at the default
            // right-side position.
            WarningProvider.SetIconAlignment(TrnLinkBox, ErrorIconAlignment.MiddleLeft);
            WarningProvider.SetIconPadding(TrnLinkBox, 5);
        }

        /// <summary>
        /// The getter casts DataObjectAtPath again on every read and caches nothing, so it always
        /// reflects the object currently bound to the form. Because it is a direct cast, it throws
        /// InvalidCastException if the bound object is not a RECIPE_GENERAL.
        /// </summary>
        private RECIPE_GENERAL Recipe
        {
            get { return (RECIPE_GENERAL)DataObjectAtPath; }
        }

        #region Инициализация компонентов

        /// <summary>
        /// In the WinForms designer pattern, this container owns the non-visual components so they
        /// can be disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox SignaTextBox;
        private PriteTra.UI.LinkBox DrugFormLinkBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.PostLinkBox PostLinkBox;
        private System.Windows.Forms.Label label10;
        private PriteTra.UI.DbcNumBox UnitCountNumBox;
        private PriteTra.UI.VCLibLinkBox PharmacyLinkBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label15;
        private PriteTra.UI.DbcTextBox DoseViewTextBox;
        private System.Windows.Forms.Label label19;
        private PriteTra.UI.DbcTextBox MnnDbcTextBox;
        private System.Windows.Forms.Label label22;
        private PriteTra.UI.DbcNumBox TakingDurationDbcNumBox;
        private System.Windows.Forms.Label label23;
        private PriteTra.UI.DbcNumBox TakingCountPerDayDbcNumBox;
        private System.Windows.Forms.Label label24;
        private PriteTra.UI.DbcNumBox UnitsCountPerTakingDbcNumBox;
        private System.Windows.Forms.Panel ReasonOfExcessPanel;
        private PriteTra.UI.DbcTextBox ReasonOfExcessDbcTextBox;
        private System.Windows.Forms.Label ReasonOfExcessLabel;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox TrnLinkBox;
        private System.Windows.Forms.Button FillButton;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibLinkBox PatientRefVcLibLinkBox;
        /// <summary>
        /// This ErrorProvider shows a warning icon, with its message as a tooltip, next to a
        /// control. The constructor sets its icon placement only for PharmacyLinkBox,
        /// PatientRefVcLibLinkBox, DrugFormLinkBox and TrnLinkBox, and other controls keep the
        /// ErrorProvider defaults.
        /// </summary>
        private System.Windows.Forms.ErrorProvider WarningProvider;
        private System.Windows.Forms.Button RemainsMNNButton;
        private DbcComboBoxTbl PeriodComboBox;
        private DbcCheckBox ProtocolCheckBox;
        private System.Windows.Forms.Label labelOverRequest;
        private System.Windows.Forms.Label StatusInfoLabel;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.LinkBox BranchLinkBox;
        private System.Windows.Forms.LinkLabel VKLinkLabel;
        private PriteTra.UI.DbcRadioPanel DiscountPanel;
        private PriteTra.UI.DbcRadioPanelButton SecondRadioButton;
        private PriteTra.UI.DbcRadioPanelButton FirstRadioButton;
        private System.Windows.Forms.CheckBox PalCheckBox;
        private DbcCheckBox RegFinCheckBox;
        private PriteTra.UI.DbcTextBox MedFormTextBox;
        private System.Windows.Forms.Label MedFormlabel;
        private System.Windows.Forms.LinkLabel IntakeSchemesLinkLabel;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Unlike most controls on this form, this date box and IntakeBeginDateBox below are
        /// internal, so other code in the same assembly can read or set the intake period directly.
        /// Making them private would break that access.
        /// </summary>
        internal VCLibDateBox IntakeEndDateBox;
        internal VCLibDateBox IntakeBeginDateBox;
        private DbcNumBox DayQuantityDbcNumBox;
        private DbcNumBox DayDoseDbcNumBox;
        private DbcComboBoxTbl CalcMethodDbcComboBoxTbl;
        private System.Windows.Forms.Panel EdinizNaPriemPanel;
        private System.Windows.Forms.Panel NedelnayaDozaPanel;
        private System.Windows.Forms.Panel DnevnayaDozaPanel;
        private System.Windows.Forms.Label InTheMorning6Label;
        private AKUZNumBox InTheMorning6AKUZNumBox;
        private System.Windows.Forms.Label BeforeBreakfastLabel;
        private AKUZNumBox BeforeBreakfastAKUZNumBox;
        private System.Windows.Forms.Label BeforeDinnerLabel;
        private AKUZNumBox BeforeDinnerAKUZNumBox;
        private System.Windows.Forms.Label BeforeSupperLabel;
        private AKUZNumBox BeforeSupperAKUZNumBox;
        private System.Windows.Forms.Label ForTheNightLabel;
        private AKUZNumBox ForTheNightAKUZNumBox;
        private System.Windows.Forms.Label WeekQuantifyLabel;
        private AKUZNumBox WeekQuantifyAKUZNumBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label WeeksLabel;
        private AKUZNumBox WeeksAKUZNumBox;
        private AKUZNumBox WeekDoseAKUZNumBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button RefreshStatusButton;
        private DbcCheckBox SpecCheckBox;
        private DbcCheckBox CitoCheckBox;
        private DbcCheckBox StatimCheckBox;
        private System.Windows.Forms.Button ErrorButton;
        private System.Windows.Forms.TextBox StatusTextBox;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage InfoTabPage;
        private System.Windows.Forms.TabPage SignsTabPage;
        private DbcListView2 SignsListView;
        private System.Windows.Forms.TabPage AdditionalSignaTabPage;
        private VCLibLinkBox DocKindDbcLinkBox;
        private System.Windows.Forms.Label DocKindLabel;
        private System.Windows.Forms.Label DocumentNumberLabel;
        private DbcTextBox SeriesDbcTextBox;
        private System.Windows.Forms.Label RecordDateLabel;
        private System.Windows.Forms.Label label18;
        private DbcTextBox DocumentNumberTextBox;
        private DbcTextBox NameDbcTextBox;
        private VCLibDateBox RecordDateAKUZDateBox3;
        private System.Windows.Forms.Label NameLabel;
        private DbcListView2 AdditionalSignsListView;
        private System.Windows.Forms.Button OpenCardNoteButton;
        private System.Windows.Forms.Button OpenCDARecipeButton;
        private VCLib.WinForms.Controls.UI.TextBox ErrorsTextBox;
        private System.Windows.Forms.Panel MnnPanel;
        private System.Windows.Forms.Panel TrnPanel;
        /// <summary>
        /// The form has two separate ToolTip components, one for each of MnnPanel and TrnPanel.
        /// Each can therefore have its own settings and be shown or hidden without affecting the
        /// other.
        /// </summary>
        private System.Windows.Forms.ToolTip MnnToolTip;
        private System.Windows.Forms.ToolTip TrnToolTip;
        private DbcNumericUpDown UnitCountUpDown;
        private System.Windows.Forms.Panel ExtraPanel;
        /// <summary>
        /// This button is protected while nearly every other control is private, so forms derived
        /// from this one can reach it. Narrowing its access would break such subclasses.
        /// </summary>
        protected VCLib.WinForms.Controls.WinUIButton OpenExtraParamsButton;
        private VCLibLinkBox ProductOwnerVcLibLinkBox;
        private System.Windows.Forms.Label ProductOwnerLabel;
        /// <summary>
        /// This is the last control field. Its value is read and written through the Dbc binding
        /// rather than by hand, like the other Dbc-prefixed controls declared above.
        /// </summary>
        private DbcCheckBox FedFinCheckBox;

        #endregion Инициализация компонентов
    }
}
