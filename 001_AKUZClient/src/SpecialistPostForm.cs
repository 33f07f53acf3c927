/*
 * Declares part of a data-entry form bound to an AKUZ RESOURCE entity. It holds the form's
 * controls, a resource-type value passed in at construction, and a typed view of the bound object.
 * The constructor first stores the type, then builds the controls through InitializeComponent,
 * then styles the shared tooltip and sets InitObjectDescription. Resource only casts whatever
 * DataObjectAtPath currently holds, so it gives a usable object only once a RESOURCE has been
 * bound to the form.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using VCLib.Common;

namespace AKUZ.Client {
    public partial class SpecialistPostForm : AKUZDataForm {
         /// <summary>
         /// Uses a direct cast of DataObjectAtPath. A null value yields null, but an object of any
         /// other type throws InvalidCastException instead of returning null. Code reading this
         /// property therefore depends on the form being bound to a RESOURCE, the same entity named
         /// by the description key set in the constructor.
         /// </summary>
         private AKUZ.Entities.RESOURCE Resource {
            get { return (AKUZ.Entities.RESOURCE)this.DataObjectAtPath; }
        }


        /// <summary>
        /// Holds the resource type passed to the constructor. It is assigned before
        /// InitializeComponent, so it already holds the caller's value if anything run during
        /// control setup reads it.
        /// </summary>
        private ResourceType ResType;

        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox DivisionLinkBox;
        private PriteTra.UI.VCLibLinkBox SpecialityLinkBox;
        /// <summary>
        /// Some of the labels, link labels, buttons and list views are public, so code outside the
        /// form can read or change them directly. The private ones are reachable only through this
        /// class.
        /// </summary>
        public Label label1;
        public Label OrganizationTitle;
        public Label label2;
        public Label label3;
        private PriteTra.UI.DbcNumBox RateNumBox;
        private PriteTra.UI.VCLibLinkBox PostTypeLinkBox;
        public Label label4;
        private Label label6;
        public Label label7;
        private PriteTra.UI.VCLibLinkBox WorkerLinkBox;
        private PriteTra.UI.VCLibListView schedulesListView;
        private ColumnHeader columnHeader2;
        /// <summary>
        /// The tab pages for schedules, users, settings, services, rooms, posts and the rest are
        /// separate TabPage fields declared around this control. Each page is addressed by its own
        /// field, not looked up by index.
        /// </summary>
        private TabControl ResourceTabControl;
        private TabPage ScheduleTabPage;
        private LinkLabel delScheduleLinkLabel;
        private LinkLabel addScheduleLinkLabel;
        private TabPage PostUsersTabPage;
        private PriteTra.UI.DbcListView2 UsersListView;
        private LinkLabel addUserLinkLabel;
        private LinkLabel delUserLinkLabel;
        private PriteTra.UI.VCLibDateBox DateEndDateBox;
        private Label label5;
        private PriteTra.UI.VCLibDateBox DateBeginDateBox;
        private Label label8;
        private ColumnHeader columnHeader1;
        private PriteTra.UI.DbcTextBox ProfileTextBox;
        public Label label9;
        private PriteTra.UI.DbcCheckBox InOms;
        private PriteTra.UI.DbcTextBox MedCodeTextBox;
        public Label label10;
        private TabPage SettingsTabPage;
        private TabPage PostTabPage;
        public Label label11;
        private PriteTra.UI.VCLibLinkBox MedicalSpecialityLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusBo2nf8pt7nLinkBox;
        private TabPage ServicesTabPage;
        private PriteTra.UI.DbcListView2 ServicesAkuzListView;
        private ColumnHeader CodeColumnHeader;
        private ColumnHeader ServiceNameColumnHeader;
        private ColumnHeader ServiceTypeColumnHeader;
        private LinkLabel DelServiceLinkLabel;
        private LinkLabel AddServiceLinkLabel;
        private LinkLabel QuotasLinkLabel;
        private TabPage RoomsTabPage;
        private PriteTra.UI.VCLibListView PostRoomAkuzListView;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private LinkLabel DelRoomLinkLabel;
        private LinkLabel AddRoomLinkLabel;
        public Label label16;
        private PriteTra.UI.VCLibLinkBox V002ProfileLinkBox;
        public Label label17;
        private PriteTra.UI.VCLibLinkBox EhrRus7pjsam6gjmLinkBox;
        private PriteTra.UI.DbcTextBox CodeTextBox;
        private GroupBox FedServiceGroupBox;
        private GroupBox RegServiceGroupBox;
        private TabPage RoomTabPage;
        private PriteTra.UI.VCLibLinkBox PostTypeVCLibLinkBox;
        public Label label30;
        private PriteTra.UI.DbcTextBox CodeDbcTextBox;
        public Label label31;
        private PriteTra.UI.DbcTextBox ProfileDbcTextBox;
        public Label label32;
        private PriteTra.UI.VCLibLinkBox SpecialityVCLibLinkBox;
        public Label label33;
        private PriteTra.UI.PostLinkBox PostLinkBox;
        private PriteTra.UI.DbcTextBox NameTextBox;
        public Label label34;
        public Label label35;
        private PriteTra.UI.DbcBitCheckedListBox PermissiondbcBitCheckedListBox;
        public Label label18;
        /// <summary>
        /// Several controls have near-duplicate twins, for example DivisionLinkBox and
        /// DivisionLinkBox2, CodeTextBox and CodeDbcTextBox, and InfolabelPost and InfolabelRoom.
        /// Each twin is a separate instance, so setting a value on one does not update the other.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox DivisionLinkBox2;
        private ColumnHeader TypeColumnHeader;
        private PriteTra.UI.VCLibLinkBox Uk23amlfl7VcLibLinkBox;
        public Label label49;
        private TabPage DirectionTabPage;
        private GroupBox groupBox2;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private TabPage ExchangePointsTabPage;
        private LinkLabel DeleteExchangePointLinkLabel;
        private LinkLabel AddExchangePointLinkLabel;
        private PriteTra.UI.VCLibListView ExchangePointsListView;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private Label label43;
        public Label label44;
        private PriteTra.UI.VCLibLinkBox ResourceGroupRecordVcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox ResourceGroupRecordLinkBox;
        private Label InfolabelPost;
        private Label InfolabelRoom;
        private ImageList imageList1;
        private PriteTra.UI.VCLibLinkBox V021SpecLinkBox;
        public Label label14;
        private PriteTra.UI.VCLibLinkBox ConsultationTypeLinkBox;
        public Label label45;
        private TabPage PostsSignRoleTabPage;
        private PriteTra.UI.DbcListView2 PostSignRoleVcLibListView;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;
        private LinkLabel DelPostSignRoleLinkLabel;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader16;
        public LinkLabel RemoveLabel;
        public LinkLabel ChangeLabel;
        public LinkLabel AddLabel;
        public PriteTra.UI.VCLibListView DirectionForInclusionDbcListView;
        public LinkLabel DLOAccessLinkLabel;
        public Button AddGroupRecordButtonPost;
        public Button AddGroupRecordButtonRoom;
        public LinkLabel ResponsiblePersonLinkLabel;
        public LinkLabel AddPostSignRoleLinkLabel;
        private PriteTra.UI.VCLibLinkBox SpecialityEhrRusLS9R0Q4VR4vcLibLinkBox;
        public Label SpecialityEhrRusLS9R0Q4VR4Label;
        private PriteTra.UI.DbcCheckBox KSGDdbcCheckBox;
        private PriteTra.UI.VCLibLinkBox EhrRusEp3fvd4dulVcLibLinkBox;
        public Label label19;
        private TabPage PlanTab;
        private PriteTra.UI.VCLibListView VisitPlanListView;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader18;
        private ColumnHeader columnHeader19;
        private PriteTra.UI.DbcTextBox MOHelpTypeDbcTextBox;
        public Label label20;
        private ColumnHeader columnHeader20;
        private PriteTra.UI.VCLibLinkBox V015SpecLinkBox;
        public Label label21;
        private PriteTra.UI.VCLibLinkBox EhrRusIq1cpdehrkVCLibLinkBox;
        public Label EhrRusIq1cpdehrkLabel;
        public Label label22;
        private PriteTra.UI.VCLibLinkBox EhrRusD4NAIDHC4GVcLibLinkBox;
        private TabPage PostsTabPage;
        private PriteTra.UI.VCLibListView PostsListView;
        private ColumnHeader columnHeader21;
        private ColumnHeader columnHeader22;
        private LinkLabel DelPostLinkLabel;
        private LinkLabel AddPostLinkLabel;
        private PriteTra.UI.VCLibDateBox ActualFromDateBox;
        private PriteTra.UI.VCLibDateBox ActualToDateBox;
        private Label label23;
        private Label label24;
        private ColumnHeader columnHeader23;
        private PriteTra.UI.DbcTextBox MchdFssIDDbcTextBox;
        public Label MchdFssIDLabel;
        public LinkLabel CertificateLinkLabel;
        private GroupBox DatamartPermissionGroupBox;
        private PriteTra.UI.DbcComboBoxTbl DatamartPermissionComboBox;
        private Label DatamartPermissionLabel;
        private PriteTra.UI.VCLibLinkBox VmpProfileLinkBox;
        public Label label12;
        private Button FRMR_Button;
        private ColumnHeader columnHeader24;
        private ColumnHeader columnHeader25;
        private LinkLabel workerHolidayPlanLink;
        private GroupBox AutoGenerateGroupBox;
        public LinkLabel linkLabAutoGenSchedulers;
        private Label label39;
        private PriteTra.UI.DbcNumBox NonQuotaDaysDbcNumBox;
        private Label label38;
        private LinkLabel CopyLinkLabel;
        private CheckBox ShowHistoryCheckBox;
        /// <summary>
        /// This is a single ToolTip instance whose icon, balloon style and title are all set in the
        /// constructor. Any text attached to it therefore shares that appearance.
        /// </summary>
        private ToolTip toolTip;
        private PriteTra.UI.DbcTextBox MkbCodesTextBox;
        private PriteTra.UI.VCLibListView GroupBranchVcLibListView;
        private ColumnHeader columnHeader27;
        private LinkLabel DelGroupBranchLinkLabel;
        private LinkLabel AddGroupBranchLinkLabel;
        public Label label26;
        public Label label25;
        private PriteTra.UI.DbcComboBoxTbl ProfileSPdbcComboBoxTbl1;
        private Label label13;

        /// <summary>
        /// Holds the Russian help text about record groups. It says that a record group limits a
        /// patient to booking the same specialist, and that several doctors of one profile can be
        /// joined into one group. This stops a patient from booking those doctors twice through a
        /// kiosk, web portal or the internet. The embedded CR-LF pairs break it into short lines
        /// for display.
        /// </summary>
        private string stringForToolTip = "  Группа записи ограничивает запись пациента к одному и \r\n"
            + "тому же специалисту. Несколько врачей одного профиля можно \r\n"
            + "объединить в одну группу записи, что не позволит пациенту \r\n"
            + "записатся (через инфомат, веб-портал, интернет) к этим \r\n"
            + "врачам два раза.";

        /// <summary>
        /// Takes the resource type from the caller and configures the form in a fixed order: store
        /// the type, build the controls, style the tooltip, set the object description. Reordering
        /// these steps can leave later steps working on controls that do not exist yet.
        /// </summary>
        public SpecialistPostForm(ResourceType resourceType) {
            this.ResType = resourceType;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The toolTip field has no initializer, so it is null until InitializeComponent
            // assigns it. These settings must stay after that call, or the first line would throw
            // NullReferenceException. Setting ShowAlways keeps the balloon visible even when the
            // form is not the active window.
            this.toolTip.ToolTipIcon = ToolTipIcon.Info;
            this.toolTip.IsBalloon = true;
            this.toolTip.ShowAlways = true;
            this.toolTip.ToolTipTitle = "Правила использования групп записи.";
            // Looks up the description by the string key AKUZ.RESOURCE, which matches the RESOURCE
            // entity type that the Resource property casts to. Changing one of them without the
            // other would make the form describe a different type than the one it reads.
            this.InitObjectDescription = PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.RESOURCE");
        }
    }
}
