/*
 * Holds the screen state for a data form, derived from AKUZDataForm, whose bound record is reached
 * through an accessor that casts DataObjectAtPath to VIMIS_CONSULTATION_PROTOCOL_CUSTOM. That cast
 * is a direct reference cast, so a bound object of any other type throws InvalidCastException on
 * access, while a null object simply yields null. Nearly every member is a private WinForms or
 * library control field that stays null until InitializeComponent assigns it, which the
 * constructor calls as its only step. Besides the controls, the form keeps just two pieces of its
 * own state: a context string and a firstrefresh flag that starts out true.
 */
using AKUZ.Client.Common;
using AKUZ.Entities;
using EHR.Client;
using PriteTra.UI;
using VCLib.Common;
using VCLib.Crypto;
using VCLib.DataForms;
using VCLib.DataStores;
using VCLib.DataStores.Criteria;
using VCLib.DataTypes;
using VCLib.Expressions;
using VCLib.FiasTypes;
using VCLib.Reports;
using VCLib.SDProcessing;
using VCLib.Security;

namespace AKUZ.Client.DataForms.CDAForms.VIMIS {
    /// <summary>
    /// Screen form for VimisConsultationProtocolCustom entity
    /// </summary>
    public partial class VimisCdaSszConsultationProtocolFormNew : AKUZDataForm {
        /// <summary>
        /// Has no initializer, so it is null on every new instance until some code assigns it;
        /// anything that reads it must allow for null.
        /// </summary>
        private string context;

        #region Auto-generated code
        #region Storing Designer generated components and entity accessors
        /// <summary>
        /// Typed as the IContainer interface and left null until assigned, so any code that
        /// disposes through it has to check for null first.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Enities accessors
        /// </summary>
        private VIMIS_CONSULTATION_PROTOCOL_CUSTOM VimisConsultationProtocolCustom { get { return (VIMIS_CONSULTATION_PROTOCOL_CUSTOM)DataObjectAtPath; } }

        /// <summary>
        /// The five TabPage fields are plain containers; a page shows up only after it is added to
        /// a TabControl's TabPages collection, and that collection's order, not the order of these
        /// fields, decides the tab order.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        /// <summary>
        /// Panels and labels such as these carry no data of their own; they only group and caption
        /// the input controls declared beside them.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The first of many PriteTra.UI.DbcTextBox fields; some are written with the full
        /// namespace and others without it, but every one resolves to the same type through the
        /// PriteTra.UI using directive.
        /// </summary>
        private PriteTra.UI.DbcTextBox AnamnesisDesiaseDbcTextBox;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox ComplaintDbcTextBox;
        /// <summary>
        /// The three date boxes are declared in reverse numeric order; field order has no effect on
        /// layout or tab order, which depend only on how the controls are added to their parents.
        /// </summary>
        private PriteTra.UI.VCLibDateBox vcLibDateBox3;
        private PriteTra.UI.VCLibDateBox vcLibDateBox2;
        private PriteTra.UI.VCLibDateBox vcLibDateBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.DbcTextBox AnamnesisTalrafenDbcTextBox;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// EHRComboBox is written unqualified and resolves through the EHR.Client using directive;
        /// if another imported namespace declared a type with that name, this field and
        /// ehrComboBox2 would stop compiling.
        /// </summary>
        private EHRComboBox ehrComboBox1;
        private PriteTra.UI.VCLibDateBox vcLibDateBox4;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel6;
        /// <summary>
        /// The first VCLibLinkBox field; its name, like those of the other link boxes, is kept as
        /// it stands and says nothing about the data it shows.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox EhrRusH6K2RK7817VCLibLinkBox;
        /// <summary>
        /// The first group of DbcCheckBox fields; each check box is a separate control, so any link
        /// between a check box and a panel with a similar name comes only from code that wires
        /// them, not from the names.
        /// </summary>
        private PriteTra.UI.DbcCheckBox DangProductFact;
        private PriteTra.UI.DbcCheckBox BadHab;
        private PriteTra.UI.DbcCheckBox PotentDangSocFact;
        private PriteTra.UI.DbcCheckBox PastIlCheckBox;
        private System.Windows.Forms.Label label13;
        private PriteTra.UI.DbcCheckBox FamilyAnCheckBox;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Named panels like this one act as containers, so hiding or disabling such a panel
        /// affects every child control placed in it.
        /// </summary>
        private System.Windows.Forms.Panel HarmfulSocFactorsPanel;
        private PriteTra.UI.DbcCheckBox AllergicCheckBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel18;
        private PriteTra.UI.DbcTextBox EpidemTextBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel BadHabitsPanel;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel DangHazardFactorsPanel1;
        private System.Windows.Forms.Panel DangHazardFactorsPanel;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel AllergicPanel;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Panel FamilyAnPanel;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Panel PastIllAndOpPanel;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        /// <summary>
        /// The only DbcNumBox in the form; a control of this type can't be assigned to the
        /// AKUZNumBox fields declared at the end, or the reverse, without changing the field's
        /// declared type.
        /// </summary>
        private PriteTra.UI.DbcNumBox dbcNumBox6;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private EHRComboBox ehrComboBox2;
        private System.Windows.Forms.Label label31;
        private PriteTra.UI.DbcTextBox InspectionDataTextBox;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private PriteTra.UI.VCLibLinkBox EhrRus56K0JEA0JCLinkBox1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label36;
        private PriteTra.UI.DbcCheckBox EdemaCheckBox1;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private PriteTra.UI.DbcCheckBox MurmurCheckBox1;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private PriteTra.UI.DbcTextBox LocalPulsDbcTextBox;
        private PriteTra.UI.DbcCheckBox PainSyndCheckBox1;
        private System.Windows.Forms.Label label42;
        private PriteTra.UI.DbcTextBox PainSyndTextBox1;
        private PriteTra.UI.DbcCheckBox DyspneaCheckBox1;
        private PriteTra.UI.DbcCheckBox WheezingCheckBox1;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Panel panel23;
        private PriteTra.UI.DbcTextBox CharactEcgTextBox1;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private PriteTra.UI.VCLibLinkBox EhrRusJGNGHFVHJDLinkBox1;
        private PriteTra.UI.DbcCheckBox PresenceCardioShockCheckBox1;
        private PriteTra.UI.DbcCheckBox PresenceVeinCheckBox1;
        private PriteTra.UI.DbcCheckBox MarkerNecroCheckBox1;
        private PriteTra.UI.VCLibLinkBox EhrRus527HJFU6OJLinkBox1;
        private System.Windows.Forms.Label label47;
        private PriteTra.UI.VCLibLinkBox EhrRusJluh4f78s3LinkBox1;
        private System.Windows.Forms.Label label48;
        private PriteTra.UI.VCLibLinkBox EhrRus94FEOPJI3FLinkBox1;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private PriteTra.UI.DbcTextBox TimeSeizureReliefTextBox1;
        private PriteTra.UI.VCLibDateBox DateSeizureReliefDateBox5;
        private PriteTra.UI.VCLibLinkBox EhrRusKggb29600eLinkBox1;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label54;
        private PriteTra.UI.VCLibLinkBox EhrRusG5LN2G7PTBLinkBox1;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Label label56;
        private PriteTra.UI.DbcCheckBox PresenceDiseaseCheckBox1;
        private System.Windows.Forms.Panel KidneyPanel;
        private System.Windows.Forms.Label label57;
        private PriteTra.UI.VCLibLinkBox EhrRusUe9843jmmgLinkBox1;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Label label58;
        private PriteTra.UI.VCLibLinkBox EhrRusApke6ar2v5LinkBox2;
        private System.Windows.Forms.Label label59;
        /// <summary>
        /// Written with its full namespace, EHR.Client.MKBCodeLinkBox, even though EHR.Client is
        /// already imported; both spellings name the same type.
        /// </summary>
        private EHR.Client.MKBCodeLinkBox mkbCodeLinkBox1;
        private PriteTra.UI.DbcTextBox MkbDescDbcTextBox;
        private System.Windows.Forms.Label MKBCodeLabel;
        private System.Windows.Forms.Label MKBDescLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusPrk237LinkBox1;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        /// <summary>
        /// The date boxes from here on have descriptive names, unlike the numbered ones above; the
        /// type is the same PriteTra.UI.VCLibDateBox in each case.
        /// </summary>
        private PriteTra.UI.VCLibDateBox DateDiagnDateBox5;
        private System.Windows.Forms.Label label62;
        private PriteTra.UI.VCLibDateBox DateFirstSympDateBox5;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Label label64;
        private PriteTra.UI.VCLibLinkBox EhrRusKkcvc7gl7oLinkBox1;
        private System.Windows.Forms.Label label63;
        private PriteTra.UI.DbcCheckBox CoronaryCheckBox1;
        private System.Windows.Forms.Panel CoronaryPanel;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Label label66;
        private PriteTra.UI.VCLibLinkBox EhrRusD56HPULKCALinkBox1;
        private System.Windows.Forms.Label label67;
        private PriteTra.UI.VCLibLinkBox EhrRus21GJV34OLSLinkBox1;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private PriteTra.UI.VCLibLinkBox EhrRusKll365LinkBox1;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private PriteTra.UI.VCLibLinkBox EhrRusKca71iquo3LinkBox1;
        private System.Windows.Forms.Label label72;
        private PriteTra.UI.VCLibLinkBox EhrRusJgnghfvhjdAnamLinkBox1;
        private System.Windows.Forms.Label label73;
        private PriteTra.UI.VCLibLinkBox EhrRusQr6dsve9fuLinkBox1;
        private System.Windows.Forms.Label label74;
        private PriteTra.UI.DbcCheckBox CompleteCheckBox1;
        private System.Windows.Forms.Panel SurgicalPanel;
        private System.Windows.Forms.Label label75;
        private PriteTra.UI.DbcTextBox TreatmDescTextBox1;
        private System.Windows.Forms.Panel IschemiaPanel;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Panel panel29;
        private PriteTra.UI.DbcCheckBox IschemiaCheckBox1;
        private PriteTra.UI.VCLibLinkBox EhrRusPv55htpqojLinkBox1;
        private PriteTra.UI.VCLibLinkBox EhrRus4oali5hgp3LinkBox1;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Panel panel30;
        private PriteTra.UI.DbcCheckBox FibrCheckBox1;
        private System.Windows.Forms.Panel FibrPanel;
        private PriteTra.UI.VCLibLinkBox EhrRusVddb8tehf8LinkBox2;
        private PriteTra.UI.VCLibLinkBox EhrRus7ov2o2rbi9LinkBox1;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Panel HeartChronicFailurePanel;
        private System.Windows.Forms.Panel panel32;
        private PriteTra.UI.DbcCheckBox HeartChronicCheckBox1;
        private PriteTra.UI.VCLibLinkBox EhrRusR6JR8PINUSLinkBox3;
        private PriteTra.UI.VCLibLinkBox EhrRusIn6shid9f6LinkBox2;
        private PriteTra.UI.VCLibLinkBox EhrRusJeds208en8LinkBox1;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Panel panel34;
        private PriteTra.UI.DbcCheckBox ComplicationsCheckBox1;
        private System.Windows.Forms.Panel ComplPanel;
        private PriteTra.UI.VCLibLinkBox EhrRusRvu1atm49nLinkBox1;
        /// <summary>
        /// Unlike plain Labels, a LinkLabel raises a LinkClicked event, so these two are the only
        /// labels here that can respond to a click on their link text.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel DinfoLlabel;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Label label87;
        private PriteTra.UI.VCLibLinkBox EhrRusVrs365LinkBox1;
        private System.Windows.Forms.Label label89;
        private PriteTra.UI.VCLibDateBox ReInspectionDateBox5;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.Label label92;
        private PriteTra.UI.VCLibDateBox vcLibDateBox5;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label96;
        private PriteTra.UI.DbcTextBox MethodTreatmentDescTextBox1;
        private System.Windows.Forms.Label label97;
        private PriteTra.UI.VCLibLinkBox EhrRusC42001LinkBox1;
        private PriteTra.UI.DbcTextBox RecommTextBox2;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Panel panel40;
        private System.Windows.Forms.Label label98;
        private PriteTra.UI.DbcTextBox DietTextBox1;
        private System.Windows.Forms.Label label100;
        private PriteTra.UI.DbcCheckBox BrainSympCheckBox1;
        /// <summary>
        /// Several check box and panel pairs that follow share a name stem (Speech, Spinal, Pelvic,
        /// Vert and others). A maintainer renaming one member should rename its partner as well, so
        /// that the naming stays consistent across the group.
        /// </summary>
        private System.Windows.Forms.Panel neurotextPanel;
        private System.Windows.Forms.Label label101;
        private PriteTra.UI.DbcTextBox BrainDescTextBox1;
        private PriteTra.UI.DbcCheckBox HighActivityCheckBox1;
        private PriteTra.UI.DbcTextBox HightActTextBox1;
        private PriteTra.UI.DbcCheckBox MeningSyndrCheckBox1;
        private PriteTra.UI.DbcTextBox StiffrTextBox;
        private PriteTra.UI.DbcCheckBox SpeechCheckBox1;
        private PriteTra.UI.DbcTextBox SpeechTextBox1;
        private PriteTra.UI.DbcCheckBox SkoolCheckBox1;
        private System.Windows.Forms.Label label104;
        private PriteTra.UI.DbcTextBox SkoolTextBox1;
        private PriteTra.UI.DbcCheckBox SensCheckBox1;
        private PriteTra.UI.DbcTextBox SensitivityTextBox1;
        private System.Windows.Forms.Panel SpinalPanel;
        private PriteTra.UI.DbcTextBox SpinalTextBox1;
        private PriteTra.UI.DbcCheckBox SpinalCheckBox1;
        private PriteTra.UI.DbcCheckBox PolinervCheckBox1;
        private PriteTra.UI.DbcTextBox PolinervTextBox1;
        private PriteTra.UI.DbcCheckBox MotionCheckBox1;
        private PriteTra.UI.DbcTextBox MotionTextBox1;
        private System.Windows.Forms.Panel CoordinateCheckPanel;
        private PriteTra.UI.DbcCheckBox CoordinateCheckBox1;
        private PriteTra.UI.DbcTextBox CoordinateTextBox1;
        private PriteTra.UI.DbcCheckBox ExtraCheckBox1;
        private PriteTra.UI.DbcTextBox ExtraTextBox1;
        private PriteTra.UI.DbcCheckBox VegetCheckBox1;
        private PriteTra.UI.DbcTextBox VegetTextBox1;
        private System.Windows.Forms.Panel PelvicCheckPanel;
        private PriteTra.UI.DbcCheckBox PelvicCheckBox1;
        private System.Windows.Forms.Panel PelvicPanel;
        private PriteTra.UI.DbcTextBox PelvicTextBox1;
        private System.Windows.Forms.Panel VertCheckPanel;
        private PriteTra.UI.DbcCheckBox VertCheckBox1;
        private System.Windows.Forms.Panel VertPanel;
        private PriteTra.UI.DbcTextBox VertTextBox1;
        private System.Windows.Forms.Panel HematomaPanel;
        private PriteTra.UI.VCLibLinkBox EhrRusRhgir2k661LinkBox1;
        private System.Windows.Forms.Label label114;
        private PriteTra.UI.VCLibLinkBox EhrRusTaho571hetLinkBox1;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Panel OnmkPanel;
        private PriteTra.UI.DbcCheckBox OnmkCheckBox1;
        private PriteTra.UI.VCLibLinkBox EhrRusDgu0h3gbk1LinkBox1;
        private System.Windows.Forms.Label label117;
        private PriteTra.UI.VCLibLinkBox EhrRusStr365LinkBox1;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Label label119;
        private PriteTra.UI.DbcTextBox ClinicPictureTextBox1;
        private PriteTra.UI.DbcTextBox PeriodONMKTextBox1;
        private System.Windows.Forms.Label label120;
        private PriteTra.UI.DbcTextBox ReasonsONMKTextBox1;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label label122;
        private PriteTra.UI.DbcTextBox CompletedTreatmentTextBox1;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Panel DigestionPanel;
        private System.Windows.Forms.Panel WheezingPanel;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel PainSyndPanel;
        private System.Windows.Forms.Panel panel42;
        private System.Windows.Forms.Panel MurmurPanel;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel EdemaPanel;
        private System.Windows.Forms.Panel panel41;
        private System.Windows.Forms.Panel SpeechPanel;
        private System.Windows.Forms.Panel SpeechCheckPanel;
        private System.Windows.Forms.Panel MeningSyndrPanel;
        private System.Windows.Forms.Panel MeninCheckPanel;
        private System.Windows.Forms.Panel HightActivityPanel;
        private System.Windows.Forms.Panel HighActivPanelCheck;
        private System.Windows.Forms.Panel BrainPanel;
        private System.Windows.Forms.Panel NeuroStatusPanel;
        private System.Windows.Forms.Panel SpinalCheckPanel;
        private System.Windows.Forms.Panel ScullCheckPanel;
        private PriteTra.UI.DbcCheckBox ScullCheckkBox1;
        private System.Windows.Forms.Panel ScullPanel;
        private PriteTra.UI.DbcTextBox ScullTextBox1;
        private System.Windows.Forms.Panel SensitivityCheckPanel;
        private PriteTra.UI.DbcCheckBox SensitivityCheckBox1;
        private System.Windows.Forms.Panel SensitivityPanel;
        private System.Windows.Forms.Panel VegetPanel;
        private System.Windows.Forms.Panel VegetCheckPanel;
        private System.Windows.Forms.Panel ExtraPanel;
        private System.Windows.Forms.Panel ExtraCheckPanel;
        private System.Windows.Forms.Panel CoordinatePanel;
        private System.Windows.Forms.Panel MotionPanel;
        private System.Windows.Forms.Panel MotionCheckPanel;
        private System.Windows.Forms.Panel PolinervPanel;
        private System.Windows.Forms.Panel PolinervCheckPanel;
        /// <summary>
        /// DbcListView2 is written unqualified and has to resolve to exactly one type among the
        /// imported namespaces. Adding a using directive that brings in another DbcListView2 would
        /// break every list view field at compile time.
        /// </summary>
        private DbcListView2 CdaHarmfulSocialFactorsDbcListView;
        private DbcListView2 CdaBadHabbitsDbcListView;
        private DbcListView2 CdaOccupationalHazardsDbcListView;
        private DbcListView2 AllergicAnamListView;
        private DbcListView2 FamilyAnamnesisListView;
        private DbcListView2 PastOperationsListView2;
        private DbcListView2 PastIllnessesListView2;
        private DbcListView2 AbdomenListView21;
        private DbcListView2 TongueDescListView21;
        private DbcListView2 WheezingListView21;
        private DbcListView2 ArteriaDescListView21;
        private DbcListView2 PulseDescListView21;
        private DbcListView2 MurmurListView21;
        private DbcListView2 HeartSoundAssesListView21;
        private DbcListView2 SkinAssesListView21;
        private DbcListView2 EdemaLocListView21;
        private DbcListView2 EdemaTypesListView21;
        private DbcListView2 BreathAssessListView21;
        private DbcListView2 CdaVimisComplicationsOnmkListView21;
        private DbcListView2 AffectedArterysListView21;
        private DbcListView2 NecroListView21;
        private DbcListView2 AffectedCoronaryListView21;
        private DbcListView2 PlannedLubStudListView21;
        private DbcListView2 PrescribedDrugListView21;
        private DbcListView2 IdentPathListView22;
        private System.Windows.Forms.Label label125;
        /// <summary>
        /// Written unqualified, unlike most link boxes above; with PriteTra.UI imported, it names
        /// the same VCLibLinkBox type as those fully qualified fields.
        /// </summary>
        private VCLibLinkBox EhrRusHtz230LinkBox1;
        private DbcListView2 NosolListView21;
        private VCLibLinkBox vcLibLinkBox1;
        private System.Windows.Forms.Label label116;
        /// <summary>
        /// From here on the check boxes, text boxes and combo boxes are declared without a
        /// namespace. Each name depends on the using directives resolving it to one type, so
        /// removing PriteTra.UI or adding a clashing namespace affects all of them together.
        /// </summary>
        private DbcCheckBox VomitCheckBox;
        private DbcCheckBox DizzinessCheckBox;
        private DbcCheckBox NauseaCheckBox;
        private DbcCheckBox BrainPainCheckBox;
        private DbcCheckBox OrientationDisordersCheckBox;
        private DbcCheckBox BehavioralDisordersCheckBox;
        private DbcCheckBox ViolationCriticismCheckBox;
        private DbcCheckBox MemoryImpCheckBox;
        private System.Windows.Forms.Label label82;
        /// <summary>
        /// The three Brudzin text boxes are declared in lower, middle, upper order; nothing in the
        /// declarations ties them to a position on screen.
        /// </summary>
        private DbcTextBox BrudzinTextBoxLower;
        private System.Windows.Forms.Label label79;
        private DbcTextBox BrudzinTextBoxMiddle;
        private System.Windows.Forms.Label label76;
        private DbcTextBox BrudzinTextBoxUpper;
        private System.Windows.Forms.Label label35;
        private DbcTextBox KernigTextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label111;
        /// <summary>
        /// The nerve text boxes are declared from the highest to the lowest numeral; each is a
        /// separate DbcTextBox, and their order here does not decide display order.
        /// </summary>
        private DbcTextBox XIINerveTextBox;
        private System.Windows.Forms.Label label110;
        private DbcTextBox XINerveTextBox;
        private System.Windows.Forms.Label label109;
        private DbcTextBox IXXNervesTextBox;
        private System.Windows.Forms.Label label108;
        private DbcTextBox VIIINerveTextBox;
        private System.Windows.Forms.Label label107;
        private DbcTextBox VIINerveTextBox;
        private System.Windows.Forms.Label label106;
        private DbcTextBox VNerveTextBox;
        private System.Windows.Forms.Label label105;
        private DbcTextBox IIIIVVINervesTextBox;
        private System.Windows.Forms.Label label103;
        private DbcTextBox IINerveTextBox;
        private System.Windows.Forms.Label label102;
        private DbcTextBox INerveTextBox;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label112;
        /// <summary>
        /// The first DbcComboBoxTbl; many of these combo boxes sit next to a DbcTextBox with a
        /// matching name stem (Barre, Romberg, Kifoz, PDS and others). A change to one of them may
        /// need a matching change to its text-box partner.
        /// </summary>
        private DbcComboBoxTbl MotionComboBox;
        private DbcComboBoxTbl StrComboBox;
        private System.Windows.Forms.Label label113;
        private DbcTextBox MuscularTextBox;
        private DbcComboBoxTbl BarreComboBox;
        private System.Windows.Forms.Label label124;
        private DbcTextBox BarreTextBox;
        private System.Windows.Forms.Label label127;
        private DbcComboBoxTbl GaitComboBox;
        private System.Windows.Forms.Label label126;
        private DbcComboBoxTbl RombergComboBox;
        private System.Windows.Forms.Label label128;
        private DbcTextBox RombergTextBox;
        /// <summary>
        /// Left and right coordination choices are two independent DbcComboBoxTbl controls that
        /// share the single CoordTextBox declared below them.
        /// </summary>
        private DbcComboBoxTbl CoordRightComboBox;
        private DbcComboBoxTbl CoordLeftComboBox;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.Label label129;
        private DbcTextBox CoordTextBox;
        /// <summary>
        /// The knee choices follow the same pattern as coordination: separate left and right combo
        /// boxes and one shared KneeTextBox.
        /// </summary>
        private DbcComboBoxTbl KneeRightComboBox;
        private DbcComboBoxTbl KneeLeftComboBox;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.Label label132;
        private DbcTextBox KneeTextBox;
        private DbcComboBoxTbl PhysLordComboBox;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.Label label135;
        private DbcTextBox LordozTextBox;
        private System.Windows.Forms.Label label137;
        private DbcComboBoxTbl KifozComboBox;
        private DbcTextBox KifozTextBox;
        /// <summary>
        /// RangeComboBox is listed just before the GOP, SHOP and POP text boxes, which are the
        /// three DbcTextBox fields that follow it.
        /// </summary>
        private DbcComboBoxTbl RangeComboBox;
        private System.Windows.Forms.Label label138;
        private DbcTextBox GOPTextBox;
        private System.Windows.Forms.Label label139;
        private DbcTextBox SHOPTextBox;
        private System.Windows.Forms.Label label140;
        private DbcTextBox POPTextBox;
        private System.Windows.Forms.Label label141;
        private DbcComboBoxTbl PDSComboBox;
        private System.Windows.Forms.Label label142;
        private DbcTextBox PDSTextBox;
        private DbcTextBox PainMuscTextBox;
        private DbcComboBoxTbl PainMuscComboBox;
        private System.Windows.Forms.Label label143;
        private DbcTextBox SorenessTextBox;
        private DbcComboBoxTbl SorenessComboBox;
        private System.Windows.Forms.Label label144;
        private DbcTextBox SympStTextBox;
        private DbcComboBoxTbl SympStComboBox;
        private System.Windows.Forms.Label label145;
        /// <summary>
        /// The vital-sign inputs use AKUZNumBox, while dbcNumBox6 above uses PriteTra.UI.DbcNumBox. The
        /// two kinds of numeric box are not interchangeable when swapping or copying controls.
        /// </summary>
        private AKUZNumBox AD2NumBox;
        /// <summary>
        /// Belongs to the same AKUZNumBox group as AD2NumBox above, so it accepts only AKUZNumBox
        /// instances.
        /// </summary>
        private AKUZNumBox ADNumBox;
        private AKUZNumBox CHDDNumBox;
        private AKUZNumBox WeightNumBox;
        private AKUZNumBox PulseNumBox;
        /// <summary>
        /// The height box alone carries the AKUZNumBox type in its name; it is the same type as the
        /// other vital-sign boxes around it.
        /// </summary>
        private AKUZNumBox HeightAKUZNumBox;
        /// <summary>
        /// The only numbered field among the AKUZNumBox group; the numeral marks nothing more than
        /// the one instance.
        /// </summary>
        private AKUZNumBox SATNumBox1;
        /// <summary>
        /// Despite the TextBox in its name, this field is declared as a VCLibDateBox. Code that
        /// treats it as a DbcTextBox, or that casts it to one, will not compile or will fail at
        /// runtime.
        /// </summary>
        private VCLibDateBox TimeFirsSympTextBox1;
        #endregion
        #endregion
        /// <summary>
        /// Field initializers run before the base AKUZDataForm constructor, so the flag already
        /// reads true in any code that runs during construction. It is set once for each instance
        /// and is never reset by the constructor.
        /// </summary>
        private bool firstrefresh = true;
        /// <summary>
        /// Constructor
        /// </summary>
        public VimisCdaSszConsultationProtocolFormNew() {
            // The implicit base constructor runs before this line, so any override that the base
            // class calls during its own construction would find every control field still null.
            // Code added to this constructor must come after InitializeComponent if it touches any
            // control.
            InitializeComponent();
        }
    }
}
