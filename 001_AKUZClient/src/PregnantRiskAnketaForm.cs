/*
 * Declares the private control fields of the perinatal risk questionnaire form, a partial class
 * derived from AKUZDataForm, plus two int fields and one RemoveFromOwnerFormEvent field that hold
 * per-form state. The controls are of a few kinds: WinForms panels, group boxes and labels;
 * PriteTra.UI DbcCheckBox, DbcLabel and DbcComboBoxTbl controls; VCLib.Client DbcCollapsePanel
 * sections; one iGrid; WinUIButton buttons; and two ToolTip components. No field has an
 * initializer, so each int reads 0 and each WinForms-typed field is null until other code of the
 * class assigns it. Because the class is partial, every declaration of it shares these fields, and
 * code that touches a control must run only after that control has been created.
 */
using System.ComponentModel;
using System.Windows.Forms;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.NetGrid;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма "Анкета риска перинатального осложнения"
    /// </summary>
    public partial class PregnantRiskAnketaForm : AKUZDataForm
    {
        /// <summary>
        /// Instance int with no initializer, so it reads 0 until code in the class assigns it. Each
        /// open copy of the form keeps its own value, and nothing in these declarations ties it to
        /// a particular control.
        /// </summary>
        private int risksX;

        /// <summary>
        /// Declared like risksX and next to it, so the pair starts out as (0, 0). As a value-type
        /// field it can never be null, so reading it before any assignment yields 0 rather than
        /// throwing.
        /// </summary>
        private int risksY;

        /// <summary>
        /// Holds one RemoveFromOwnerFormEvent per form instance and starts at that type's default
        /// value. If that type is a delegate, the field is null until assigned, so a call through
        /// it needs a null check or RefreshDelegate?.Invoke(...) to avoid a NullReferenceException.
        /// </summary>
        private RemoveFromOwnerFormEvent RefreshDelegate;

        #region declaration

        /// <summary>
        /// The System.ComponentModel import is there for this IContainer type. An interface-typed
        /// field with no initializer is null, so any code that hands it to a component constructor
        /// must run after a container has been assigned.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// VCLib.Client is not imported here, so this field and the four other DbcCollapsePanel
        /// fields below carry the full namespace in their type.
        /// </summary>
        private VCLib.Client.DbcCollapsePanel ObstetricsAnamnesisCollapsePanel;

        /// <summary>
        /// Where this panel appears relative to MainPanel depends on its Dock or Location and its
        /// position in the parent's Controls collection, not on the order of the field
        /// declarations.
        /// </summary>
        private Panel TopPanel;

        /// <summary>
        /// label1 to label23 are plain WinForms labels whose numbers do not follow declaration
        /// order: label4 comes after label3, but label11 appears before label5. Find a label by its
        /// name rather than by its place in this list.
        /// </summary>
        private Label label1;

        /// <summary>
        /// First of three PriteTra.UI.DbcLabel display fields; the term and result labels share this
        /// type.
        /// </summary>
        private PriteTra.UI.DbcLabel PostingDateLabel;

        /// <summary>
        /// This field sits between PostingDateLabel and ResultLabel in the list. On screen, though,
        /// the three are placed by their parent and their position or docking, which declaration
        /// order does not set.
        /// </summary>
        private PriteTra.UI.DbcLabel PregnantTermLabel;

        private Label label2;

        /// <summary>
        /// The field is private, so only code inside PregnantRiskAnketaForm can read or change the
        /// shown result. Other forms need a member of this class to reach it.
        /// </summary>
        private PriteTra.UI.DbcLabel ResultLabel;

        private Label label3;

        /// <summary>
        /// The groupBox numbers run out of order: 9, 6, 5 and 1 here, then 8, 7, 3 and 2 further
        /// down. A GroupBox's children are whatever is added to its Controls collection, so neither
        /// its number nor the nearby check boxes show what a box contains.
        /// </summary>
        private GroupBox groupBox9;

        private GroupBox groupBox6;

        private GroupBox groupBox5;

        private GroupBox groupBox1;

        /// <summary>
        /// The only iGrid field. The type name is unqualified and resolves through the imports
        /// above, which include VCLib.WinForms.Controls.NetGrid.
        /// </summary>
        private iGrid MainNetGrid;

        /// <summary>
        /// Starts the long run of check box fields. PriteTra.UI is not imported, so each one names
        /// its type in full. A field declaration places nothing on the form by itself, so a new
        /// questionnaire item needs both a field here and code that creates and places the control.
        /// </summary>
        private PriteTra.UI.DbcCheckBox FirstPregnancyDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ThreeBirthsDbcCheckBox;

        private PriteTra.UI.DbcCheckBox PrimaryInfertilityDbcCheckBox;

        private PriteTra.UI.DbcCheckBox SecondaryInfertilityDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ReconstructivePlasticDbcCheckBox;

        private PriteTra.UI.DbcCheckBox MyomaAtypicalDbcCheckBox;

        private PriteTra.UI.DbcCheckBox LargeFibroidsDbcCheckBox;

        private PriteTra.UI.DbcCheckBox SmallFibroidsDbcCheckBox;

        private PriteTra.UI.DbcCheckBox CongenitalAnomaliesDbcCheckBox;

        private PriteTra.UI.DbcCheckBox VaginalAnomaliesDbcCheckBox;

        private PriteTra.UI.DbcCheckBox PathologyOfUterusDbcCheckBox;

        private PriteTra.UI.DbcCheckBox AnomaliesOfVulvaDbcCheckBox;

        private PriteTra.UI.DbcCheckBox AdnexalFormationsDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ChronicInflammatoryDbcCheckBox;

        /// <summary>
        /// OneScar, TwoScars and ThreeScars are three independent check boxes rather than a radio
        /// group. Nothing here stops all three from being checked at once, so any one-of-three rule
        /// must come from code handling their state.
        /// </summary>
        private PriteTra.UI.DbcCheckBox OneScarDbcCheckBox;

        private PriteTra.UI.DbcCheckBox TwoScarsDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ThreeScarsDbcCheckBox;

        private PriteTra.UI.DbcCheckBox MiscarriageDbcCheckBox;

        private PriteTra.UI.DbcCheckBox MenstrualIrregularitiesDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ControlledOvulationDbcCheckBox;

        private PriteTra.UI.DbcCheckBox IntrauterineInseminationHusbandDbcCheckBox;

        private PriteTra.UI.DbcCheckBox IntrauterineInseminationDonorDbcCheckBox;

        private PriteTra.UI.DbcCheckBox EcoDbcCheckBox;

        private PriteTra.UI.DbcCheckBox IcsiDbcCheckBox;

        private PriteTra.UI.DbcCheckBox CryotransferDbcCheckBox;

        private PriteTra.UI.DbcCheckBox DonorEggDbcCheckBox;

        private PriteTra.UI.DbcCheckBox DonorSpermDbcCheckBox;

        private PriteTra.UI.DbcCheckBox SurrogacyDbcCheckBox;

        /// <summary>
        /// A separate field from the three scar-count boxes above, so its checked state is stored
        /// apart from theirs. Whether checking one should set or clear the others is not stated in
        /// these declarations.
        /// </summary>
        private PriteTra.UI.DbcCheckBox UterineScarDbcCheckBox;

        private GroupBox groupBox8;

        private GroupBox groupBox7;

        private GroupBox groupBox3;

        private GroupBox groupBox2;

        /// <summary>
        /// Declaration position has no runtime effect. This box comes after the group boxes rather
        /// than beside DonorEggDbcCheckBox, yet its parent and placement are whatever the
        /// control-building code assigns.
        /// </summary>
        private PriteTra.UI.DbcCheckBox FrozenEggDbcCheckBox;

        private PriteTra.UI.DbcCheckBox HistoryOfSIDDbcCheckBox;

        private PriteTra.UI.DbcCheckBox HistoryOfHemoliticIllnessDbcCheckBox;

        private PriteTra.UI.DbcCheckBox PreviousIgrDbcCheckBox;

        private PriteTra.UI.DbcCheckBox NewbornWeightDbcCheckBox;

        private PriteTra.UI.DbcCheckBox BirthTraumaDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ChromosomalAbnormalitiesDbcCheckBox;

        private PriteTra.UI.DbcCheckBox CongenitalMalformationsPreviousDbcCheckBox;

        private PriteTra.UI.DbcCheckBox AntenatalFetalDbcCheckBox;

        private PriteTra.UI.DbcCheckBox IntrapartumFetalDbcCheckBox;

        private PriteTra.UI.DbcCheckBox EarlyNeonatalDeathDbcCheckBox;

        private PriteTra.UI.DbcCheckBox LateNeonatalDeathDbcCheckBox;

        private PriteTra.UI.DbcCheckBox HistoryOfChildDeathDbcCheckBox;

        private PriteTra.UI.DbcCheckBox FamilyHistoryPreeclampsiaDbcCheckBox;

        private PriteTra.UI.DbcCheckBox HypertensiveDisordersDbcCheckBox;

        private PriteTra.UI.DbcCheckBox IntervalBetweenDbcCheckBox;

        private PriteTra.UI.DbcCheckBox HistoryOfPreeclampsiaDbcCheckBox;

        private PriteTra.UI.DbcCheckBox HistoryOfEclampsiaDbcCheckBox;

        private PriteTra.UI.DbcCheckBox MultiplePregnancyDbcCheckBox;

        private PriteTra.UI.DbcCheckBox PlacentaPreviaDbcCheckBox;

        /// <summary>
        /// WinUIButton is written without a namespace, so it resolves through this file's imports
        /// or the AKUZ.Client namespace. This is the first of six WinUIButton fields in the class.
        /// </summary>
        private WinUIButton DeleteRiskButton;

        /// <summary>
        /// A WinForms Panel clips its children to its bounds. A control placed beyond the client
        /// area stays hidden unless AutoScroll is turned on for the panel.
        /// </summary>
        private Panel MainPanel;

        /// <summary>
        /// The buttons are declared in the order DeleteRisk, PrefillRisk, RefreshTotalScore and
        /// ClearFields, with other fields in between. Keyboard tab order follows each control's
        /// TabIndex within its parent, not this order.
        /// </summary>
        private WinUIButton PrefillRiskButton;

        private WinUIButton RefreshTotalScoreButton;

        private VCLib.Client.DbcCollapsePanel ExrtagenitalCollapsePanel;

        private VCLib.Client.DbcCollapsePanel SocioBiologicalCollapsePanel;

        private WinUIButton ClearFieldsButton;

        /// <summary>
        /// A WinForms ToolTip is a component, not a control. It is never added to a Controls
        /// collection and shows text only for controls registered on it through SetToolTip. This
        /// instance keeps its own delay settings and its own list of registered controls, separate
        /// from RisksToolTip.
        /// </summary>
        private ToolTip toolTip1;

        private PriteTra.UI.DbcCheckBox PrematurePlacentalDbcCheckBox;

        private PriteTra.UI.DbcCheckBox UterineRuptureDbcCheckBox;

        private Label label4;

        private PriteTra.UI.DbcCheckBox SuperEarlyDbcCheckBox;

        private PriteTra.UI.DbcCheckBox EarlyChildbirthDbcCheckBox;

        private PriteTra.UI.DbcCheckBox PrematureBirthDbcCheckBox;

        private PriteTra.UI.DbcCheckBox PelvicTraumaDbcCheckBox;

        private PriteTra.UI.DbcCheckBox RuptureOfUtetrusDbcCheckBox;

        private PriteTra.UI.DbcCheckBox HistoryOfObstetricsBloodDbcCheckBox;

        private PriteTra.UI.DbcCheckBox PurulentSepticDiseasesDbcCheckBox;

        private PriteTra.UI.DbcCheckBox HistoryOfHemotransfusionDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ClinicallyNarrowPelvisDbcCheckBox;

        private PriteTra.UI.DbcCheckBox WeakLaborDbcCheckBox;

        private PriteTra.UI.DbcCheckBox DeepTearsDbcCheckBox;

        private GroupBox groupBox4;

        /// <summary>
        /// This field and PrematureBirthDbcCheckBox above have near-identical names but are
        /// distinct, and neither reflects the other's state. Check which one a handler or save
        /// routine actually names.
        /// </summary>
        private PriteTra.UI.DbcCheckBox PrematureBirthMomDbcCheckBox;

        private PriteTra.UI.DbcCheckBox LowWeightMomBirthDbcCheckBox;

        private PriteTra.UI.DbcCheckBox LowWeightDadBirthDbcCheckBox;

        /// <summary>
        /// OrstFirst, OrstSecond and OrstThird are independent check boxes with no grouping in
        /// their declarations. All three can be checked together unless handling code clears the
        /// others.
        /// </summary>
        private PriteTra.UI.DbcCheckBox OrstFirstDbcCheckBox;

        private PriteTra.UI.DbcCheckBox OrstSecondDbcCheckBox;

        private PriteTra.UI.DbcCheckBox OrstThirdDbcCheckBox;

        private PriteTra.UI.DbcCheckBox FlatPelvisDbcCheckBox;

        private PriteTra.UI.DbcCheckBox TransverselyNarrowedPelvisDbcCheckBox;

        private PriteTra.UI.DbcCheckBox PelvisNarrowedDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ObliquePelvisDbcCheckBox;

        private PriteTra.UI.DbcCheckBox OtherFormsPelvisDbcCheckBox;

        private PriteTra.UI.DbcCheckBox UnregisteredDbcCheckBox;

        private GroupBox groupBox11;

        private PriteTra.UI.DbcCheckBox RadioactiveFactorsDbcCheckBox;

        private PriteTra.UI.DbcCheckBox DailyIntenseDbcCheckBox;

        private PriteTra.UI.DbcCheckBox CaffeineDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ChemicalFactorsDbcCheckBox;

        private GroupBox groupBox10;

        private PriteTra.UI.DbcCheckBox NicotineAddictionDbcCheckBox;

        private PriteTra.UI.DbcCheckBox IntravenousDrugDbcCheckBox;

        private PriteTra.UI.DbcCheckBox HistoryOfNarcologyDbcCheckBox;

        private PriteTra.UI.DbcCheckBox AlcoholismDbcCheckBox;

        private PriteTra.UI.DbcCheckBox SubstanceAbuseDbcCheckBox;

        private Label label11;

        private Label label10;

        private Label label7;

        private Label label6;

        private Label label5;

        private PriteTra.UI.DbcCheckBox YoungPregnancyDbcCheckBox;

        /// <summary>
        /// OverThirtyFive and OverFourty are separate fields, so both can be checked at the same
        /// time. A rule that the higher box implies or excludes the lower one is not expressed
        /// here.
        /// </summary>
        private PriteTra.UI.DbcCheckBox OverThirtyFiveDbcCheckBox;

        private PriteTra.UI.DbcCheckBox OverFourtyDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ConstitutionalShortDbcCheckBox;

        private PriteTra.UI.DbcCheckBox CongenitalMalformationsDbcCheckBox;

        private PriteTra.UI.DbcCheckBox RhFactorDbcCheckBox;

        /// <summary>
        /// One of the five DbcCollapsePanel fields: ObstetricsAnamnesis, Exrtagenital,
        /// SocioBiological, PregnantComplications and FetusComplications. Their on-screen sequence
        /// comes from the parent's layout, not from this list.
        /// </summary>
        private VCLib.Client.DbcCollapsePanel PregnantComplicationsCollapsePanel;

        /// <summary>
        /// groupBox21 down to groupBox12 are declared in descending order, followed by groupBox25
        /// to groupBox22. A new box needs an unused name, because two fields of one class, even
        /// across its partial declarations, cannot share a name.
        /// </summary>
        private GroupBox groupBox21;

        private GroupBox groupBox20;

        private GroupBox groupBox19;

        private GroupBox groupBox18;

        private GroupBox groupBox17;

        private GroupBox groupBox16;

        private GroupBox groupBox15;

        private GroupBox groupBox14;

        private GroupBox groupBox13;

        private GroupBox groupBox12;

        private GroupBox groupBox25;

        private GroupBox groupBox24;

        private GroupBox groupBox23;

        private GroupBox groupBox22;

        private PriteTra.UI.DbcCheckBox CompensationForGastrointestinalDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ExacerbationOfGastrointestinalDbcCheckBox;

        private PriteTra.UI.DbcCheckBox NonspecificUlcerativeDbcCheckBox;

        private PriteTra.UI.DbcCheckBox CrohnSDiseaseDbcCheckBox;

        private PriteTra.UI.DbcCheckBox AcuteSurgicalPathologyDbcCheckBox;

        private PriteTra.UI.DbcCheckBox PreviousVtecDbcCheckBox;

        private PriteTra.UI.DbcCheckBox PreviousVtecSurgeryDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ChronicAnemiaDbcCheckBox;

        private PriteTra.UI.DbcCheckBox HemoblastosesDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ChronicHematologicalDbcCheckBox;

        private PriteTra.UI.DbcCheckBox HemolyticAnemiaDbcCheckBox;

        private PriteTra.UI.DbcCheckBox AplasticAnemiaDbcCheckBox;

        private PriteTra.UI.DbcCheckBox SickleCellAnemiaDbcCheckBox;

        /// <summary>
        /// Code in the class must use each field name exactly as declared, casing included. C#
        /// matches identifiers exactly, so a differently capitalised name refers to a different
        /// member that is not declared.
        /// </summary>
        private PriteTra.UI.DbcCheckBox VLeidenDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ProthorombinG20210ADbcCheckBox;

        private PriteTra.UI.DbcCheckBox VMutationsAndProthrombinDbcCheckBox;

        private PriteTra.UI.DbcCheckBox AntiphospholipidSyndromeDbcCheckBox;

        private PriteTra.UI.DbcCheckBox AtiiiDeficiencyDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ProteinSDeficiencyDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ProteinCDeficiencyDbcCheckBox;

        private PriteTra.UI.DbcCheckBox WillebrandDbcCheckBox;

        private PriteTra.UI.DbcCheckBox HemophiliaDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ThrombophiliaLowRiskDbcCheckBox;

        private PriteTra.UI.DbcCheckBox FamilyHistoryVtecDbcCheckBox;

        private PriteTra.UI.DbcCheckBox EpilepsyDbcCheckBox;

        private PriteTra.UI.DbcCheckBox MultipleSclerosisDbcCheckBox;

        private PriteTra.UI.DbcCheckBox TiaDbcCheckBox;

        private PriteTra.UI.DbcCheckBox HistoryOfIschemicInsultDbcCheckBox;

        private PriteTra.UI.DbcCheckBox HistoryOfHemorrhagicInsultDbcCheckBox;

        private PriteTra.UI.DbcCheckBox MyastheniaGravisDbcCheckBox;

        private PriteTra.UI.DbcCheckBox CerebralPalsyDbcCheckBox;

        private PriteTra.UI.DbcCheckBox TraumaticBrainDbcCheckBox;

        private PriteTra.UI.DbcCheckBox HearingLossDbcCheckBox;

        private PriteTra.UI.DbcCheckBox PostTraumaticDiseasesDbcCheckBox;

        private PriteTra.UI.DbcCheckBox CerebralAneurysmsDbcCheckBox;

        private PriteTra.UI.DbcCheckBox VolumetricFormationsDbcCheckBox;

        private PriteTra.UI.DbcCheckBox SkullDefectDbcCheckBox;

        private PriteTra.UI.DbcCheckBox MentalDiseaseDbcCheckBox;

        private PriteTra.UI.DbcCheckBox CompensatedRespiratoryPathologyDbcCheckBox;

        private PriteTra.UI.DbcCheckBox RespiratoryPathologyDbcCheckBox;

        private PriteTra.UI.DbcCheckBox BronchialAsthmaDbcCheckBox;

        private PriteTra.UI.DbcCheckBox EyeInjuryDbcCheckBox;

        private PriteTra.UI.DbcCheckBox MyopiaIDbcCheckBox;

        private PriteTra.UI.DbcCheckBox MyopiaIiDbcCheckBox;

        private PriteTra.UI.DbcCheckBox MyopiaIiiDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ChangesInEyesDbcCheckBox;

        private PriteTra.UI.DbcCheckBox HistoryOfDetachmentDbcCheckBox;

        private PriteTra.UI.DbcCheckBox GlauckDbcCheckBox;

        private PriteTra.UI.DbcCheckBox BlindnessDbcCheckBox;

        private PriteTra.UI.DbcCheckBox CataractDbcCheckBox;

        private PriteTra.UI.DbcCheckBox UrolithiasisDiseaseDbcCheckBox;

        private PriteTra.UI.DbcCheckBox KidneyTransplantDbcCheckBox;

        private PriteTra.UI.DbcCheckBox UrinaryTractDbcCheckBox;

        private PriteTra.UI.DbcCheckBox KidneyDiseaseDbcCheckBox;

        private PriteTra.UI.DbcCheckBox AnomaliesInUrinaryTractDbcCheckBox;

        private PriteTra.UI.DbcCheckBox HistoryOfNephrectomyDbcCheckBox;

        private PriteTra.UI.DbcCheckBox SingleKidneyDbcCheckBox;

        private PriteTra.UI.DbcCheckBox GlomerulonephritisDbcCheckBox;

        private PriteTra.UI.DbcCheckBox StenosisNephrostomyDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ToxicHepatitisDbcCheckBox;

        private PriteTra.UI.DbcCheckBox AcuteInfectiousDbcCheckBox;

        private PriteTra.UI.DbcCheckBox CirrhosisOfLiverDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ChronicHepatitisDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ChronicHepatitisWithoutDbcCheckBox;

        private PriteTra.UI.DbcCheckBox CryptogenicHepatitisDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ArtificialHeartDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ArtificialPacemakerDbcCheckBox;

        private PriteTra.UI.DbcCheckBox PathologyOfValvesWithoutDbcCheckBox;

        private PriteTra.UI.DbcCheckBox PathologyOfValvesDbcCheckBox;

        private PriteTra.UI.DbcCheckBox RheumaticHeartDbcCheckBox;

        private PriteTra.UI.DbcCheckBox CongenitalHeartDefectsDbcCheckBox;

        private PriteTra.UI.DbcCheckBox OperatedHeartDefectsDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ArrhythmiasDbcCheckBox;

        private PriteTra.UI.DbcCheckBox MyocarditisDbcCheckBox;

        private PriteTra.UI.DbcCheckBox CardiomyopathyDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ArterialHypertensionIDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ArterialHypertensioniiDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ArterialHypertensionIiiDbcCheckBox;

        private PriteTra.UI.DbcCheckBox VaricoseVeinsLegsDbcCheckBox;

        private PriteTra.UI.DbcCheckBox VaricoseVeinsGenitalDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ChronicVenousDbcCheckBox;

        private PriteTra.UI.DbcCheckBox HeartFailureDbcCheckBox;

        private Label label9;

        private Label label8;

        private PriteTra.UI.DbcCheckBox ThyroidDiseaseWithoutDbcCheckBox;

        private PriteTra.UI.DbcCheckBox NephropathyDiabeticDbcCheckBox;

        private PriteTra.UI.DbcCheckBox DiabetesMellitusDbcCheckBox;

        private PriteTra.UI.DbcCheckBox DiabetesMellitusNotDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ThyroidDiseaseHypoDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ThyroidDiseaseHyperDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ChronicAdrenalDbcCheckBox;

        /// <summary>
        /// ObesityI, ObesityIi, ObesityIii and UnderweightDbcCheckBox are independent fields. An
        /// obesity box and the underweight box can be checked together, so any consistency check
        /// has to come from the code that reads them.
        /// </summary>
        private PriteTra.UI.DbcCheckBox ObesityIDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ObesityIiDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ObesityIiiDbcCheckBox;

        private PriteTra.UI.DbcCheckBox UnderweightDbcCheckBox;

        private PriteTra.UI.DbcCheckBox SystemicLupusDbcCheckBox;

        private PriteTra.UI.DbcCheckBox RheumatoidArthritisDbcCheckBox;

        private PriteTra.UI.DbcCheckBox OtherDiseasesFabricsDbcCheckBox;

        private PriteTra.UI.DbcCheckBox DiseasesOfSpineDbcCheckBox;

        private PriteTra.UI.DbcCheckBox CoxarthrosisDbcCheckBox;

        private PriteTra.UI.DbcCheckBox EndoprostheticsOfJointsDbcCheckBox;

        private PriteTra.UI.DbcCheckBox SevereKyphoscoliosisDbcCheckBox;

        private PriteTra.UI.DbcCheckBox SymphysiopathyDbcCheckBox;

        private PriteTra.UI.DbcCheckBox BoneInjuryDbcCheckBox;

        private PriteTra.UI.DbcCheckBox MnInDbcCheckBox;

        private PriteTra.UI.DbcCheckBox MnsDetectedDbcCheckBox;

        private PriteTra.UI.DbcCheckBox CarrierOfStreptococcusDbcCheckBox;

        private PriteTra.UI.DbcCheckBox HivInfectionWithoutDbcCheckBox;

        private PriteTra.UI.DbcCheckBox TuberculosisDbcCheckBox;

        private PriteTra.UI.DbcCheckBox SyphilisDbcCheckBox;

        private PriteTra.UI.DbcCheckBox HumanPapillomavirusDbcCheckBox;

        private GroupBox groupBox32;

        private GroupBox groupBox33;

        private PriteTra.UI.DbcCheckBox EdemaDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ProteinuriaDbcCheckBox;

        private PriteTra.UI.DbcCheckBox GestationalArterialDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ModeratePreeclampsiaDbcCheckBox;

        private PriteTra.UI.DbcCheckBox SeverePreeclampsiaDbcCheckBox;

        private PriteTra.UI.DbcCheckBox EclampsiaDbcCheckBox;

        private PriteTra.UI.DbcCheckBox PrimaryTmaDbcCheckBox;

        private PriteTra.UI.DbcCheckBox SecondaryTmaDbcCheckBox;

        private PriteTra.UI.DbcCheckBox IntrahepaticCholestasisDbcCheckBox;

        private PriteTra.UI.DbcCheckBox DrugInducedHepatitDbcCheckBox;

        private PriteTra.UI.DbcCheckBox FattyDegenerationDbcCheckBox;

        private GroupBox groupBox30;

        private GroupBox groupBox38;

        private PriteTra.UI.DbcCheckBox AntiAAntibodyDbcCheckBox;

        private PriteTra.UI.DbcCheckBox AntiBTiterDbcCheckBox;

        private PriteTra.UI.DbcCheckBox AntibodyTiterFirstDbcCheckBox;

        private PriteTra.UI.DbcCheckBox AntibodyTiterSecondDbcCheckBox;

        private PriteTra.UI.DbcCheckBox RiseInDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ASharpDbcCheckBox;

        private GroupBox groupBox37;

        private PriteTra.UI.DbcCheckBox MonochorionicDiamnioticDbcCheckBox;

        private PriteTra.UI.DbcCheckBox MonochorionicMonoamnioticDbcCheckBox;

        private PriteTra.UI.DbcCheckBox DichorionicDiamnioticDbcCheckBox;

        private PriteTra.UI.DbcCheckBox PregnancyWithTripleDbcCheckBox;

        private GroupBox groupBox36;

        private Label label17;

        private Label label16;

        private PriteTra.UI.DbcCheckBox ThreatPrBleedingDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ThreatPrDbcCheckBox;

        private PriteTra.UI.DbcCheckBox PrpEarlyDbcCheckBox;

        private PriteTra.UI.DbcCheckBox PrpAfterDbcCheckBox;

        private PriteTra.UI.DbcCheckBox LongDryDbcCheckBox;

        private GroupBox groupBox35;

        private PriteTra.UI.DbcCheckBox UterusCerclageDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ObstetricPessaryDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ProgesteroneCorrectionDbcCheckBox;

        private GroupBox groupBox34;

        private PriteTra.UI.DbcCheckBox ThreatenedAbortionBleedingDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ThreatenedAbortionDbcCheckBox;

        private PriteTra.UI.DbcCheckBox UterusLengthLessDbcCheckBox;

        private GroupBox groupBox26;

        private PriteTra.UI.DbcCheckBox DCUterineSurgicalDbcCheckBox;

        private PriteTra.UI.DbcCheckBox DCUterineDbcCheckBox;

        private GroupBox groupBox29;

        private Label label15;

        private PriteTra.UI.DbcCheckBox GdmInsulinDbcCheckBox;

        private PriteTra.UI.DbcCheckBox GdmInsulinNonDbcCheckBox;

        private GroupBox groupBox28;

        private PriteTra.UI.DbcCheckBox ThromboembolismDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ThrombosisDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ThrombophlebitisDbcCheckBox;

        private PriteTra.UI.DbcCheckBox CavaFilterDbcCheckBox;

        private GroupBox groupBox27;

        private PriteTra.UI.DbcCheckBox GastrointestinalInfectionsDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ChlamydialInfectionDbcCheckBox;

        private PriteTra.UI.DbcCheckBox NonspecificVulvovaginitisDbcCheckBox;

        private PriteTra.UI.DbcCheckBox BacterialVaginosisDbcCheckBox;

        private PriteTra.UI.DbcCheckBox GonorrheaDbcCheckBox;

        private PriteTra.UI.DbcCheckBox SepsisDbcCheckBox;

        private PriteTra.UI.DbcCheckBox AsymptomaticBacteriuriaDbcCheckBox;

        private PriteTra.UI.DbcCheckBox GestationalPyelonephritisDbcCheckBox;

        private PriteTra.UI.DbcCheckBox StentingDbcCheckBox;

        private PriteTra.UI.DbcCheckBox NephrectomyDbcCheckBox;

        private GroupBox groupBox39;

        private PriteTra.UI.DbcCheckBox TransientIschemicDbcCheckBox;

        private PriteTra.UI.DbcCheckBox IschemicStrokeDbcCheckBox;

        private PriteTra.UI.DbcCheckBox HemorrhagicStrokeDbcCheckBox;

        private Label label14;

        private PriteTra.UI.DbcCheckBox OrviLowDbcCheckBox;

        private PriteTra.UI.DbcCheckBox OrviMiddleDbcCheckBox;

        private PriteTra.UI.DbcCheckBox OrviHighDbcCheckBox;

        private PriteTra.UI.DbcCheckBox PneumoniaDbcCheckBox;

        private PriteTra.UI.DbcCheckBox SuspiciousForCovidDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ProbableCovidDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ConfirmedCovidDbcCheckBox;

        private Label label13;

        private PriteTra.UI.DbcCheckBox MildAnemiaDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ModerateAnemiaDbcCheckBox;

        private PriteTra.UI.DbcCheckBox SevereAnemiaDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ThrombocytopeniaLowDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ThrombocytopeniaMiddleDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ThrombocytosisHighDbcCheckBox;

        private Label label12;

        private GroupBox groupBox40;

        private PriteTra.UI.DbcCheckBox PartialNonProgressiveDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ProgressivePlacentalDbcCheckBox;

        private PriteTra.UI.DbcCheckBox BleedingWithPlacentaDbcCheckBox;

        private PriteTra.UI.DbcCheckBox PlacentaIngrownDbcCheckBox;

        private GroupBox groupBox31;

        private PriteTra.UI.DbcCheckBox PregnancyFourtyTwoDbcCheckBox;

        private Label label18;

        private PriteTra.UI.DbcCheckBox ExcessiveVomitDbcCheckBox;

        private PriteTra.UI.DbcCheckBox LowVomitingDbcCheckBox;

        private GroupBox groupBox41;

        private PriteTra.UI.DbcCheckBox SignsOfInferiorityDbcCheckBox;

        private PriteTra.UI.DbcCheckBox SignsOfFailureDbcCheckBox;

        /// <summary>
        /// The last DbcCollapsePanel field. Like the others it is private and unset at declaration,
        /// so code that uses it must run after the form creates it.
        /// </summary>
        private VCLib.Client.DbcCollapsePanel FetusComplicationsCollapsePanel;

        private PriteTra.UI.DbcCheckBox AppendectomyDbcCheckBox;

        private PriteTra.UI.DbcCheckBox CholecystectomyDbcCheckBox;

        private PriteTra.UI.DbcCheckBox LaparoscopyDbcCheckBox;

        private PriteTra.UI.DbcCheckBox LaparotomyDbcCheckBox;

        private PriteTra.UI.DbcCheckBox SalpingoKelifectomyDbcCheckBox;

        private PriteTra.UI.DbcCheckBox HernioplastyDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ProlongedImmobilizationDbcCheckBox;

        private PriteTra.UI.DbcCheckBox CompletePresentationDbcCheckBox;

        private PriteTra.UI.DbcCheckBox MarginalPresentationDbcCheckBox;

        private PriteTra.UI.DbcCheckBox LowPresentationDbcCheckBox;

        private GroupBox groupBox42;

        private GroupBox groupBox43;

        private PriteTra.UI.DbcCheckBox ObliqueDbcCheckBox;

        private PriteTra.UI.DbcCheckBox TransverseDbcCheckBox;

        private PriteTra.UI.DbcCheckBox MixedGlutealDbcCheckBox;

        private PriteTra.UI.DbcCheckBox PureButtockDbcCheckBox;

        private PriteTra.UI.DbcCheckBox FootDbcCheckBox;

        private GroupBox groupBox46;

        private GroupBox groupBox45;

        private GroupBox groupBox44;

        private PriteTra.UI.DbcCheckBox ExcessiveFetalDbcCheckBox;

        private PriteTra.UI.DbcCheckBox EarlyFgrDbcCheckBox;

        private PriteTra.UI.DbcCheckBox LateFgrDbcCheckBox;

        private PriteTra.UI.DbcCheckBox SeverePolyhydramniosDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ModeratePolyhydramniosDbcCheckBox;

        private PriteTra.UI.DbcCheckBox SevereOligohydramniosDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ModerateOligohydramniosDbcCheckBox;

        private PriteTra.UI.DbcCheckBox CnsMalformationsDbcCheckBox;

        private PriteTra.UI.DbcCheckBox MalformationsOtherDbcCheckBox;

        private GroupBox groupBox47;

        private PriteTra.UI.DbcCheckBox NfpcIDbcCheckBox;

        private PriteTra.UI.DbcCheckBox NfpkIiDbcCheckBox;

        private PriteTra.UI.DbcCheckBox NfpcIiiDbcCheckBox;

        private PriteTra.UI.DbcCheckBox HemodynamicDisordersDbcCheckBox;

        private PriteTra.UI.DbcCheckBox AntenatalDeathDbcCheckBox;

        private PriteTra.UI.DbcCheckBox AcuteFetalDbcCheckBox;

        private PriteTra.UI.DbcCheckBox DiabeticFetopathyDbcCheckBox;

        private PriteTra.UI.DbcCheckBox HemolyticDiseaseDbcCheckBox;

        private PriteTra.UI.DbcCheckBox FetoFetalTransfusionDbcCheckBox;

        /// <summary>
        /// A second ToolTip instance, separate from toolTip1. A control registered on both would
        /// show two tips, so each control's text belongs on only one of them.
        /// </summary>
        private ToolTip RisksToolTip;

        /// <summary>
        /// A tip attached to this button appears only while the pointer rests on it and the owning
        /// ToolTip is active.
        /// </summary>
        private WinUIButton RisksWarningButton;

        /// <summary>
        /// This is a different field from TopPanel. Each is its own Panel instance, so changing
        /// one's size or docking does not carry over to the other.
        /// </summary>
        private Panel risksTopPanel;

        private Panel panel1;

        /// <summary>
        /// Table-backed combo for choosing the questionnaire type. It is a PriteTra.UI.DbcComboBoxTbl
        /// like EthnicGroupDbcComboBoxTbl, so both follow the same selection handling.
        /// </summary>
        private PriteTra.UI.DbcComboBoxTbl AnketaTypeComboBox;

        private Label label19;

        private GroupBox groupBox48;

        private PriteTra.UI.DbcCheckBox PoorDbcCheckBox;

        private PriteTra.UI.DbcCheckBox DisabledDbcCheckBox;

        private PriteTra.UI.DbcCheckBox MarginalLifestyleDbcCheckBox;

        private PriteTra.UI.DbcCheckBox MigrantsDbcCheckBox;

        private PriteTra.UI.DbcCheckBox SuicidalAttemptsDbcCheckBox;

        private PriteTra.UI.DbcCheckBox CruelTreatmentDbcCheckBox;

        private PriteTra.UI.DbcCheckBox ParentalRightsDeprivationDbcCheckBox;

        private PriteTra.UI.DbcCheckBox AmiotrophyDbcCheckBox;

        private PriteTra.UI.DbcCheckBox HivInfectionDbcCheckBox;

        private PriteTra.UI.DbcCheckBox HepatitBDcCheckBox;

        private PriteTra.UI.DbcCheckBox HepatitBWithoutDcCheckBox;

        private Label label21;

        private PriteTra.UI.DbcCheckBox PrpUpDbcCheckBox;

        private Label label20;

        private PriteTra.UI.DbcCheckBox ThreatPrLateDbcCheckBox;

        private PriteTra.UI.DbcCheckBox TwinsDissociatingDbcCheckBox;

        private PriteTra.UI.DbcCheckBox FetalInterventionsConditionDbcCheckBox;

        private PriteTra.UI.DbcCheckBox HydropsFetalisDbcCheckBox;

        private Label label22;

        /// <summary>
        /// This combo is declared after the fetus check boxes, which affects neither where it
        /// appears nor its tab position. Both come from its parent and its TabIndex.
        /// </summary>
        private PriteTra.UI.DbcComboBoxTbl EthnicGroupDbcComboBoxTbl;

        private Label label23;

        /// <summary>
        /// Plain WinForms Label, unlike the PriteTra.UI.DbcLabel fields for posting date, term and
        /// result. Its text is whatever code last assigned, so it must be updated alongside the
        /// result.
        /// </summary>
        private Label RiskLevelLabel;

        /// <summary>
        /// The last field in the region and the sixth WinUIButton. Like the other buttons it holds
        /// only a reference, so what a click does depends on code attached to it, not on this
        /// declaration.
        /// </summary>
        private WinUIButton PrintButton;
        #endregion
    }
}
