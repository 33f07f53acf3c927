namespace AKUZ.Client
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using VCLib.Client;
    using PriteTra.UI;
    using AKUZ.Common;
    using AKUZ.Entities;
    using VCLib.Entities;
    using System.Xml.Serialization;

    /// <summary>
    /// Форма ввода ИПРА
    /// </summary>
    public partial class IpraMainForm : AKUZDataForm
    {
        #region Fields

        /// <summary>
        /// Container for components that need disposing along with the form; the partial class's
        /// designer code fills it, and the form's disposal releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Control fields are assigned in InitializeComponent, so none of them can be used before
        /// the constructor has called it.
        /// </summary>
        private VCLibLinkBox BUROVCLibLinkBox;
        private DbcTextBox RecipientNameDbcTextBox;
        private DbcTextBox RecipientAddressDbcTextBox;
        private AKUZNumBox RecipientTypeNumberAKUZNumBox;
        private DbcTextBox RecipientTypeNameDbcTextBox;
        private DbcTextBox NumberAKUZNumBox;
        private DbcTextBox ProtocolNumDbcTextBox;
        private VCLibDateBox ProtocolDateVCLibDateBox;
        private DbcCheckBox IsForChildDbcCheckBox;
        private VCLibLinkBox IpraPersonVCLibLinkBox;
        private DbcTextBox RepPatientLastNameDbcTextBox;
        private DbcTextBox RepPatientFirstNameDbcTextBox;
        private DbcTextBox RepPatientSecondNameDbcTextBox;
        private DbcTextBox AuthorityDocTypeDbcComboBoxTbl;
        private DbcTextBox AuthorityDocSeriesDbcTextBox;
        private DbcTextBox AuthorityDocNumberDbcTextBox;
        private DbcTextBox AuthorityDocIssuerDbcTextBox;
        private VCLibDateBox AuthorityDocIssueDateVCLibDateBox;
        private DbcTextBox IdentityDocTypeDbcComboBoxTbl;
        private DbcTextBox IdentityDocSeriesDbcTextBox;
        private DbcTextBox IdentityDocNumberDbcTextBox;
        private DbcTextBox IdentityDocIssuerDbcTextBox;
        private VCLibDateBox IdentityDocIssueDateVCLibDateBox;
        private DbcComboBoxTbl SelfCareDbcComboBoxTbl;
        private DbcComboBoxTbl MovingDbcComboBoxTbl;
        private DbcComboBoxTbl OrientationDbcComboBoxTbl;
        private DbcComboBoxTbl CommunicationDbcComboBoxTbl;
        private DbcComboBoxTbl LearnDbcComboBoxTbl;
        private DbcComboBoxTbl WorkDbcComboBoxTbl;
        private DbcComboBoxTbl BehaviorControlDbcComboBoxTbl;
        private DbcCheckBox IsFirstDbcCheckBox;
        private VCLibDateBox EndDateVCLibDateBox;
        private VCLibDateBox IssueDateVCLibDateBox;
        private DbcListView2 MedSectionDbcListView2;
        private DbcListView2 RequiredHelpDbcListView2;
        private DbcCheckBox IsAgreedDbcCheckBox;
        private DbcCheckBox IsRepresentativeSignDbcCheckBox;
        private DbcTextBox LastNameHeadDbcTextBox;
        private DbcTextBox FirstNameHeadDbcTextBox;
        private DbcTextBox SecondNameHeadDbcTextBox;
        private VCLibLinkBox LpuMainVCLibLinkBox;
        private VCLibDateBox LoadDateVCLibDateBox;
        private DbcComboBoxTbl StateDbcComboBoxTbl;
        private GroupBox groupBox1;
        private Label RecipientNameLabel;
        private Label RecipientAddressLabel;
        private Label RecipientTypeNumberLabel;
        private Label RecipientTypeNameLabel;
        private Label NumberLabel;
        private Label ProtocolNumLabel;
        private Label ProtocolDateLabel;
        private Label IpraPersonLabel;
        private GroupBox groupBox2;
        private Label RepPatientLastNameLabel;
        private Label RepPatientFirstNameLabel;
        private Label RepPatientSecondNameLabel;
        private Label AuthorityDocTypeLabel;
        private Label AuthorityDocSeriesLabel;
        private Label AuthorityDocNumberLabel;
        private Label AuthorityDocIssuerLabel;
        private Label AuthorityDocIssueDateLabel;
        private Label IdentityDocTypeLabel;
        private Label IdentityDocSeriesLabel;
        private Label IdentityDocNumberLabel;
        private Label IdentityDocIssuerLabel;
        private Label IdentityDocIssueDateLabel;
        private GroupBox groupBox3;
        private Label SelfCareLabel;
        private Label MovingLabel;
        private Label OrientationLabel;
        private Label CommunicationLabel;
        private Label LearnLabel;
        private Label WorkLabel;
        private Label BehaviorControlLabel;
        private GroupBox groupBox5;
        private Label EndDateLabel;
        private Label IssueDateLabel;
        private Label LastNameHeadLabel;
        private Label FirstNameHeadLabel;
        private Label SecondNameHeadLabel;
        private Label LpuMainLabel;
        private Label LoadDateLabel;
        private Label StateLabel;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private DbcListView2 ProfSectionsDbcListView2;
        private IpraPsychoPedagogSectionsForm PsyhoSectionsForm;
        private DbcListView2 SocSectionsDbcListView2;
        private TabPage tabPage6;
        private DbcListView2 FizkultSectionsDbcListView2;
        private Panel panel1;
        private Label label2;
        private DbcComboBoxTbl FuncRecoveryDbcComboBoxTbl;
        private Label label1;
        private DbcComboBoxTbl FuncCompensationDbcComboBoxTbl;
        private DbcTextBox SNILSDbcTextBox;
        private Label label3;
        private VCLibDateBox DecisionDateVcLibDateBox;
        private Label label4;
        private Label label5;
        private DbcTextBox SentOrgAddressDbcTextBox;
        private TabControl tabControl2;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private TabPage tabPage9;
        private TabPage tabPage10;
        private VCLibLinkBox RehabPotentialVcLibLinkBox;
        private Label label6;
        private VCLibLinkBox RehabPrognozVcLibLinkBox;
        private Label label7;
        private DbcCheckBox IsDisabilityGroupPrimaryDbcCheckBox;
        private VCLibDateBox DisabilityGroupDateVcLibDateBox;
        private Label label8;
        private DbcCheckBox IsIntramuralDbcCheckBox;
        private DbcCheckBox NeedCarConclusionDbcCheckBox;
        private Label label9;
        private AKUZNumBox VisionMrdsNumBox;
        private Label label10;
        private AKUZNumBox HearingMrdsNumBox;
        private Label label11;
        private AKUZNumBox VisionAndHearingMrdsNumBox;
        private Label label12;
        private AKUZNumBox UpperLimbsMrdsNumBox;
        private Label label13;
        private AKUZNumBox BottomLimbsMrdsNumBox;
        private Label label14;
        private AKUZNumBox WheelChairMrdsNumBox;
        private Label label15;
        private AKUZNumBox IntellectMrdsNumBox;
        private Label label16;
        private AKUZNumBox LingualMrdsNumBox;
        private Label label17;
        private AKUZNumBox BloodCirculationMrdsNumBox;
        private Label label18;
        private AKUZNumBox BreathMrdsNumBox;
        private AKUZNumBox PhisicalDysfunctionMrdsNumBox;
        private AKUZNumBox SkinMrdsNumBox;
        private AKUZNumBox ExcretoryMrdsNumBox;
        private AKUZNumBox BloodAndImmuneMrdsNumBox;
        private AKUZNumBox MetabolismMrdsNumBox;
        private AKUZNumBox DigestiveMrdsNumBox;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private VCLibLinkBox FuncRecoveryVcLibLinkBox;
        private Label label19;
        private VCLibLinkBox FuncCompensationVcLibLinkBox;
        private Label label20;
        private VCLibLinkBox SelfServiceVcLibLinkBox;
        private Label label21;
        private VCLibLinkBox MoveIndependentlyVcLibLinkBox;
        private Label label22;
        private VCLibLinkBox OrientateVcLibLinkBox;
        private Label label29;
        private VCLibLinkBox CommunicateVcLibLinkBox;
        private Label label30;
        private VCLibLinkBox BehaviorControlVcLibLinkBox;
        private Label label31;
        private VCLibLinkBox LearningVcLibLinkBox;
        private Label label32;
        private VCLibLinkBox WorkVcLibLinkBox;
        private Label label33;
        private TabPage tabPage11;
        private DbcListView2 ProEduSectionDbcListView2;
        private TabControl tabControl3;
        private TabPage tabPage12;
        private TabPage tabPage13;
        private DbcTextBox OKTMODbcTextBox;
        private Label label34;
        private DbcTextBox MseIdDbcTextBox;
        private Label label35;
        private DbcRadioPanel TypeOfSubmissionRadioPanel;
        private DbcRadioPanelButton radioButton2;
        private DbcRadioPanelButton radioButton1;
        private Button AdjastableIpraInfoButton;
        private DbcCheckBox PalliativeCareNeededDbcCheckBox;
        private VCLibDateBox RepBirthdayVcLibDateBox;
        private Label label36;
        private DbcComboBoxTbl RepCitizenshipDbcComboBoxTbl;
        private DbcTextBox DisabilityEndDateClassDbcTextBox;
        private DbcTextBox EndDateClassDbcTextBox;
        private Label label38;
        private Label label37;
        private TabPage tabPage14;
        private DbcCheckedListBox NonRecomLaborKindsDbcCheckedListBox;
        private DbcTextBox NonRecomCommentDbcTextBox;
        private TabPage tabPage15;
        private DbcCheckBox WithAssistanceFromOthersDbcCheckBox;
        private DbcCheckBox AnyEnvirButWithDifficultiesDbcCheckBox;
        private DbcCheckBox OptimalWorkingConditionsDbcCheckBox;
        private DbcCheckBox NeedsExtraBreaksDbcCheckBox;

        #endregion

        /// <summary>
        /// Typed view of the record this form edits. It reads DataObjectAtPath on every access and
        /// keeps no copy, so it always reflects the object the base form currently points at.
        /// </summary>
        private IPRA_MAIN IpraMain
        {
            get
            {
                // This is a direct cast, not an 'as' cast. A null DataObjectAtPath gives null, so
                // callers must check for null before using a member. An object of any other type
                // throws InvalidCastException here instead of giving null.
                return (IPRA_MAIN)DataObjectAtPath;
            }
        }

        #region Ctor

        /// <summary>
        /// The parameterless constructor is what the Windows Forms designer and plain 'new' use.
        /// The form shows no data until the base class supplies a data object.
        /// </summary>
        public IpraMainForm() : base()
        {
            // This must stay the first call after the base constructor. It creates the controls
            // declared above, and any code that touches a control before it runs would find null
            // fields.
            InitializeComponent();
        }

        #endregion
    }
}
