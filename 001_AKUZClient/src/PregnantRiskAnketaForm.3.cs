/*
 * Wires the controls listed here to data paths into an OBSTETRICS_RISKS_ANKETA object, all inside
 * a single CustomInitControls override. The method first hands the form to ConnectCollapsePanels.
 * It then treats each control with two calls in a fixed order: SetDataPath gives the control its
 * path, and this.Connect takes the control. Three controls at the top take a member of
 * OBSTETRICS_RISKS_ANKETA as is. The checkboxes take a two-segment Path through a linked group
 * object. The ethnic group combo box at the end goes two links deep. No fields are declared here.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Expression;
using PriteTra.Model;
using PriteTra.Presentation;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Expressions;
using VCLib.WinForms.Client;
using VCLib.WinForms.Controls;


namespace AKUZ.Client
{
    public partial class PregnantRiskAnketaForm : AKUZDataForm
    {
        /// <summary>
        /// Runs straight through with no branches, loops, null checks or early returns. The set of
        /// bound controls is fixed by this list alone and does not depend on the loaded data or on
        /// the anketa type chosen in the combo box. Every control is handled as a pair of
        /// statements on the same object: SetDataPath first, this.Connect second. When a control is
        /// added, add both statements together and keep that order. Every pair in this method
        /// follows it without exception, so a control that gets only one of the two would be the
        /// only one of its kind.
        /// </summary>
        protected override void CustomInitControls()
        {
            // This is the one call here that receives the form itself rather than a single
            // control. It runs before any control receives a data path, so the collapse panel
            // wiring comes ahead of every binding below. Keep it at the top when inserting new
            // bindings.
            ConnectCollapsePanels(this);
            // The anketa type combo box is bound to sichAnketaType, a member that sits directly on
            // the questionnaire object. So it gets the member as is, with no Path built around it.
            // Only the controls further down, which reach into a linked object, get a new Path.
            AnketaTypeComboBox.SetDataPath(OBSTETRICS_RISKS_ANKETA.sichAnketaType);
            // Connect comes after SetDataPath, so the combo box already carries its path when it
            // is passed in. Every other pair in the method keeps the same order.
            this.Connect(AnketaTypeComboBox);

            // The posting date label reads siaPostingDate from the questionnaire object itself. It
            // is the second of three controls bound with a bare member instead of a Path.
            PostingDateLabel.SetDataPath(OBSTETRICS_RISKS_ANKETA.siaPostingDate);
            this.Connect(PostingDateLabel);

            // ResultLabel is pointed at siaTotalScore on the questionnaire. This method only
            // assigns the path and does no arithmetic on the checkbox values below, so no total is
            // worked out anywhere in CustomInitControls. Adding or removing a checkbox leaves this
            // binding as it is.
            ResultLabel.SetDataPath(OBSTETRICS_RISKS_ANKETA.siaTotalScore);
            // This Connect closes the block of three top-level bindings. Everything after the
            // blank line that follows uses a constructed Path.
            this.Connect(ResultLabel);

            // First of 23 checkboxes whose Path starts at silObstetricsAnamnesisPt1 and ends at an
            // OBSTETRICS_ANAMNESIS_PT1 member. The first segment picks which linked object of the
            // questionnaire to follow. The second picks the attribute on that object. The second
            // always comes from the class that matches the first, so silObstetricsAnamnesisPt1
            // pairs only with OBSTETRICS_ANAMNESIS_PT1. Each Path is created with new for its own
            // control, so no two controls share a Path instance.
            FirstPregnancyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt1, OBSTETRICS_ANAMNESIS_PT1.siaFirstPregnancy));
            this.Connect(FirstPregnancyDbcCheckBox);
            // Most controls map to an attribute named after the control: drop the DbcCheckBox
            // suffix and put sia in front. For example, ThreeBirthsDbcCheckBox maps to
            // siaThreeBirths. This is the quickest way to find a control's attribute, though a few
            // controls near the end of the extragenital group break the pattern.
            ThreeBirthsDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt1, OBSTETRICS_ANAMNESIS_PT1.siaThreeBirths));
            this.Connect(ThreeBirthsDbcCheckBox);
            // Primary and secondary infertility are two separate attributes, each with its own
            // checkbox. This method sets up no link between them, so nothing here stops both being
            // set on one record.
            PrimaryInfertilityDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt1, OBSTETRICS_ANAMNESIS_PT1.siaPrimaryInfertility));
            this.Connect(PrimaryInfertilityDbcCheckBox);
            SecondaryInfertilityDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt1, OBSTETRICS_ANAMNESIS_PT1.siaSecondaryInfertility ));
            this.Connect(SecondaryInfertilityDbcCheckBox);
            // Each statement pair binds exactly one checkbox to exactly one attribute. Removing a
            // checkbox from the form means deleting both lines of its pair, or Connect would still
            // be handed a control that no longer exists.
            ReconstructivePlasticDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt1, OBSTETRICS_ANAMNESIS_PT1.siaReconstructivePlastic ));
            this.Connect(ReconstructivePlasticDbcCheckBox);
            // MyomaAtypical, LargeFibroids and SmallFibroids bind to three separate attributes on
            // the same linked object. How their values relate, if at all, is not decided in this
            // method.
            MyomaAtypicalDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt1, OBSTETRICS_ANAMNESIS_PT1.siaMyomaAtypical ));
            this.Connect(MyomaAtypicalDbcCheckBox);
            LargeFibroidsDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt1, OBSTETRICS_ANAMNESIS_PT1.siaLargeFibroids ));
            this.Connect(LargeFibroidsDbcCheckBox);
            SmallFibroidsDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt1, OBSTETRICS_ANAMNESIS_PT1.siaSmallFibroids ));
            this.Connect(SmallFibroidsDbcCheckBox);
            // UterineScar is a flag of its own. It is separate from the OneScar, TwoScars and
            // ThreeScars flags bound a few pairs further down, although all four live on
            // OBSTETRICS_ANAMNESIS_PT1.
            UterineScarDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt1, OBSTETRICS_ANAMNESIS_PT1.siaUterineScar ));
            this.Connect(UterineScarDbcCheckBox);
            CongenitalAnomaliesDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt1, OBSTETRICS_ANAMNESIS_PT1.siaCongenitalAnomalies ));
            this.Connect(CongenitalAnomaliesDbcCheckBox);
            VaginalAnomaliesDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt1, OBSTETRICS_ANAMNESIS_PT1.siaVaginalAnomalies ));
            this.Connect(VaginalAnomaliesDbcCheckBox);
            PathologyOfUterusDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt1, OBSTETRICS_ANAMNESIS_PT1.siaPathologyOfUterus ));
            this.Connect(PathologyOfUterusDbcCheckBox);
            AnomaliesOfVulvaDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt1, OBSTETRICS_ANAMNESIS_PT1.siaAnomaliesOfVulva ));
            this.Connect(AnomaliesOfVulvaDbcCheckBox);
            AdnexalFormationsDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt1, OBSTETRICS_ANAMNESIS_PT1.siaAdnexalFormations ));
            this.Connect(AdnexalFormationsDbcCheckBox);
            ChronicInflammatoryDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt1, OBSTETRICS_ANAMNESIS_PT1.siaChronicInflammatory ));
            this.Connect(ChronicInflammatoryDbcCheckBox);
            // OneScar, TwoScars and ThreeScars are three independent flags, not one numeric count.
            // As far as these bindings go, a record can hold more than one of them set. No value
            // is derived from the three here.
            OneScarDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt1, OBSTETRICS_ANAMNESIS_PT1.siaOneScar ));
            this.Connect(OneScarDbcCheckBox);
            TwoScarsDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt1, OBSTETRICS_ANAMNESIS_PT1.siaTwoScars ));
            this.Connect(TwoScarsDbcCheckBox);
            ThreeScarsDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt1, OBSTETRICS_ANAMNESIS_PT1.siaThreeScars ));
            this.Connect(ThreeScarsDbcCheckBox);
            // Miscarriage keeps the same Pt1 link and class as its neighbours. Inside this block
            // only the sia member and the control name change from pair to pair.
            MiscarriageDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt1, OBSTETRICS_ANAMNESIS_PT1.siaMiscarriage ));
            this.Connect(MiscarriageDbcCheckBox);
            MenstrualIrregularitiesDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt1, OBSTETRICS_ANAMNESIS_PT1.siaMenstrualIrregularities ));
            this.Connect(MenstrualIrregularitiesDbcCheckBox);
            // ControlledOvulation and the two insemination flags after it are separate attributes.
            // Husband and donor insemination are kept apart, so each can be set without the other.
            ControlledOvulationDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt1, OBSTETRICS_ANAMNESIS_PT1.siaControlledOvulation ));
            this.Connect(ControlledOvulationDbcCheckBox);
            IntrauterineInseminationHusbandDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt1, OBSTETRICS_ANAMNESIS_PT1.siaIntrauterineInseminationHusband ));
            this.Connect(IntrauterineInseminationHusbandDbcCheckBox);
            // This is the last checkbox of the Pt1 block. The next pair switches to the Pt2 link.
            // A new control for OBSTETRICS_ANAMNESIS_PT1 added here must still use
            // silObstetricsAnamnesisPt1, not the Pt2 link that follows.
            IntrauterineInseminationDonorDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt1, OBSTETRICS_ANAMNESIS_PT1.siaIntrauterineInseminationDonor ));
            this.Connect(IntrauterineInseminationDonorDbcCheckBox);
            // Start of 26 checkboxes bound through silObstetricsAnamnesisPt2 into
            // OBSTETRICS_ANAMNESIS_PT2. The call shape matches the Pt1 block, and only the link
            // and the class change. That makes a mixed pair easy to copy in by accident, such as
            // silObstetricsAnamnesisPt2 with an OBSTETRICS_ANAMNESIS_PT1 member, so check both
            // halves when copying a line.
            EcoDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt2, OBSTETRICS_ANAMNESIS_PT2.siaEco ));
            this.Connect(EcoDbcCheckBox);
            // Eco, Icsi, Cryotransfer, DonorEgg, DonorSperm, Surrogacy and FrozenEgg sit together
            // in this linked object as separate flags. Each has its own control and attribute, so
            // any combination of them can be stored for one record.
            IcsiDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt2, OBSTETRICS_ANAMNESIS_PT2.siaIcsi ));
            this.Connect(IcsiDbcCheckBox);
            CryotransferDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt2, OBSTETRICS_ANAMNESIS_PT2.siaCryotransfer ));
            this.Connect(CryotransferDbcCheckBox);
            DonorEggDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt2, OBSTETRICS_ANAMNESIS_PT2.siaDonorEgg ));
            this.Connect(DonorEggDbcCheckBox);
            DonorSpermDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt2, OBSTETRICS_ANAMNESIS_PT2.siaDonorSperm ));
            this.Connect(DonorSpermDbcCheckBox);
            SurrogacyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt2, OBSTETRICS_ANAMNESIS_PT2.siaSurrogacy ));
            this.Connect(SurrogacyDbcCheckBox);
            FrozenEggDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt2, OBSTETRICS_ANAMNESIS_PT2.siaFrozenEgg ));
            this.Connect(FrozenEggDbcCheckBox);
            // HistoryOfSID and HistoryOfHemoliticIllness are bound the same way as the rest of
            // Pt2. Their attribute names match the control names exactly, spelling included, so a
            // search on either name finds the other.
            HistoryOfSIDDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt2, OBSTETRICS_ANAMNESIS_PT2.siaHistoryOfSID ));
            this.Connect(HistoryOfSIDDbcCheckBox);
            HistoryOfHemoliticIllnessDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt2, OBSTETRICS_ANAMNESIS_PT2.siaHistoryOfHemoliticIllness ));
            this.Connect(HistoryOfHemoliticIllnessDbcCheckBox);
            PreviousIgrDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt2, OBSTETRICS_ANAMNESIS_PT2.siaPreviousIgr ));
            this.Connect(PreviousIgrDbcCheckBox);
            // NewbornWeight and BirthTrauma are checkboxes like every other control in this block.
            // Both are bound through the Pt2 link, not through the Pt3 object that carries the
            // later birth-related flags.
            NewbornWeightDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt2, OBSTETRICS_ANAMNESIS_PT2.siaNewbornWeight ));
            this.Connect(NewbornWeightDbcCheckBox);
            BirthTraumaDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt2, OBSTETRICS_ANAMNESIS_PT2.siaBirthTrauma ));
            this.Connect(BirthTraumaDbcCheckBox);
            ChromosomalAbnormalitiesDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt2, OBSTETRICS_ANAMNESIS_PT2.siaChromosomalAbnormalities ));
            this.Connect(ChromosomalAbnormalitiesDbcCheckBox);
            CongenitalMalformationsPreviousDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt2, OBSTETRICS_ANAMNESIS_PT2.siaCongenitalMalformationsPrevious ));
            this.Connect(CongenitalMalformationsPreviousDbcCheckBox);
            // AntenatalFetal and IntrapartumFetal sit on OBSTETRICS_ANAMNESIS_PT2. The similarly
            // named AntenatalDeath and AcuteFetal flags near the end are different attributes on
            // FETUS_COMPLICATIONS. Changing one set leaves the other untouched.
            AntenatalFetalDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt2, OBSTETRICS_ANAMNESIS_PT2.siaAntenatalFetal ));
            this.Connect(AntenatalFetalDbcCheckBox);
            IntrapartumFetalDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt2, OBSTETRICS_ANAMNESIS_PT2.siaIntrapartumFetal ));
            this.Connect(IntrapartumFetalDbcCheckBox);
            // Early and late neonatal death are two attributes, followed by a third,
            // HistoryOfChildDeath. This method keeps all three independent and derives none from
            // another.
            EarlyNeonatalDeathDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt2, OBSTETRICS_ANAMNESIS_PT2.siaEarlyNeonatalDeath ));
            this.Connect(EarlyNeonatalDeathDbcCheckBox);
            LateNeonatalDeathDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt2, OBSTETRICS_ANAMNESIS_PT2.siaLateNeonatalDeath ));
            this.Connect(LateNeonatalDeathDbcCheckBox);
            HistoryOfChildDeathDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt2, OBSTETRICS_ANAMNESIS_PT2.siaHistoryOfChildDeath ));
            this.Connect(HistoryOfChildDeathDbcCheckBox);
            // FamilyHistoryPreeclampsia, HistoryOfPreeclampsia and HistoryOfEclampsia are three
            // separate flags. Between them sit HypertensiveDisorders and IntervalBetween. Because
            // the order of pairs here is not grouped by topic, look a flag up by its attribute
            // name rather than by position.
            FamilyHistoryPreeclampsiaDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt2, OBSTETRICS_ANAMNESIS_PT2.siaFamilyHistoryPreeclampsia ));
            this.Connect(FamilyHistoryPreeclampsiaDbcCheckBox);
            HypertensiveDisordersDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt2, OBSTETRICS_ANAMNESIS_PT2.siaHypertensiveDisorders ));
            this.Connect(HypertensiveDisordersDbcCheckBox);
            // IntervalBetween is bound as a plain flag on OBSTETRICS_ANAMNESIS_PT2, the same way
            // as its neighbours.
            IntervalBetweenDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt2, OBSTETRICS_ANAMNESIS_PT2.siaIntervalBetween ));
            this.Connect(IntervalBetweenDbcCheckBox);
            HistoryOfPreeclampsiaDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt2, OBSTETRICS_ANAMNESIS_PT2.siaHistoryOfPreeclampsia ));
            this.Connect(HistoryOfPreeclampsiaDbcCheckBox);
            HistoryOfEclampsiaDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt2, OBSTETRICS_ANAMNESIS_PT2.siaHistoryOfEclampsia ));
            this.Connect(HistoryOfEclampsiaDbcCheckBox);
            // MultiplePregnancy is one flag on the Pt2 anamnesis object. The chorionicity flags
            // bound much later through silPregnantComplicationsPt3 are separate attributes and are
            // not set from this one.
            MultiplePregnancyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt2, OBSTETRICS_ANAMNESIS_PT2.siaMultiplePregnancy ));
            this.Connect(MultiplePregnancyDbcCheckBox);
            // PlacentaPrevia closes the Pt2 block. The next pair starts the Pt3 link, so a new Pt2
            // flag belongs above this comment's line pair, not below it.
            PlacentaPreviaDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt2, OBSTETRICS_ANAMNESIS_PT2.siaPlacentaPrevia ));
            this.Connect(PlacentaPreviaDbcCheckBox);
            // Start of 24 checkboxes bound through silObstetricsAnamnesisPt3 into
            // OBSTETRICS_ANAMNESIS_PT3. This is the last of the three anamnesis objects. After it
            // the method moves to the sociobiological group, which has a single linked object
            // rather than numbered ones.
            PrematurePlacentalDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt3, OBSTETRICS_ANAMNESIS_PT3.siaPrematurePlacental ));
            this.Connect(PrematurePlacentalDbcCheckBox);
            // UterineRuptureDbcCheckBox and the later RuptureOfUtetrusDbcCheckBox have similar
            // names. They are bound to two different attributes, siaUterineRupture and
            // siaRuptureOfUtetrus, in this same object, so an edit to one binding leaves the other
            // as it was.
            UterineRuptureDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt3, OBSTETRICS_ANAMNESIS_PT3.siaUterineRupture ));
            this.Connect(UterineRuptureDbcCheckBox);
            // SuperEarly, EarlyChildbirth and PrematureBirth are three adjacent flags with their
            // own attributes. Nothing in this method makes them exclusive or sets one from
            // another.
            SuperEarlyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt3, OBSTETRICS_ANAMNESIS_PT3.siaSuperEarly ));
            this.Connect(SuperEarlyDbcCheckBox);
            EarlyChildbirthDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt3, OBSTETRICS_ANAMNESIS_PT3.siaEarlyChildbirth ));
            this.Connect(EarlyChildbirthDbcCheckBox);
            PrematureBirthDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt3, OBSTETRICS_ANAMNESIS_PT3.siaPrematureBirth ));
            this.Connect(PrematureBirthDbcCheckBox);
            PelvicTraumaDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt3, OBSTETRICS_ANAMNESIS_PT3.siaPelvicTrauma ));
            this.Connect(PelvicTraumaDbcCheckBox);
            RuptureOfUtetrusDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt3, OBSTETRICS_ANAMNESIS_PT3.siaRuptureOfUtetrus ));
            this.Connect(RuptureOfUtetrusDbcCheckBox);
            // HistoryOfObstetricsBlood and HistoryOfHemotransfusion are separate attributes. The
            // second is not derived from the first here, and both are bound the same way as every
            // other Pt3 flag.
            HistoryOfObstetricsBloodDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt3, OBSTETRICS_ANAMNESIS_PT3.siaHistoryOfObstetricsBlood ));
            this.Connect(HistoryOfObstetricsBloodDbcCheckBox);
            PurulentSepticDiseasesDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt3, OBSTETRICS_ANAMNESIS_PT3.siaPurulentSepticDiseases ));
            this.Connect(PurulentSepticDiseasesDbcCheckBox);
            HistoryOfHemotransfusionDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt3, OBSTETRICS_ANAMNESIS_PT3.siaHistoryOfHemotransfusion ));
            this.Connect(HistoryOfHemotransfusionDbcCheckBox);
            // ClinicallyNarrowPelvis is bound separately from the pelvis-shape flags at the end of
            // this block: FlatPelvis, TransverselyNarrowedPelvis, PelvisNarrowed, ObliquePelvis
            // and OtherFormsPelvis. Each shape has its own attribute too.
            ClinicallyNarrowPelvisDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt3, OBSTETRICS_ANAMNESIS_PT3.siaClinicallyNarrowPelvis ));
            this.Connect(ClinicallyNarrowPelvisDbcCheckBox);
            WeakLaborDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt3, OBSTETRICS_ANAMNESIS_PT3.siaWeakLabor ));
            this.Connect(WeakLaborDbcCheckBox);
            DeepTearsDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt3, OBSTETRICS_ANAMNESIS_PT3.siaDeepTears ));
            this.Connect(DeepTearsDbcCheckBox);
            // PrematureBirthMom, LowWeightMomBirth and LowWeightDadBirth are three independent
            // flags. Only the attribute names separate the mother and father entries, since the
            // Path shape is the same for all three.
            PrematureBirthMomDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt3, OBSTETRICS_ANAMNESIS_PT3.siaPrematureBirthMom ));
            this.Connect(PrematureBirthMomDbcCheckBox);
            LowWeightMomBirthDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt3, OBSTETRICS_ANAMNESIS_PT3.siaLowWeightMomBirth ));
            this.Connect(LowWeightMomBirthDbcCheckBox);
            LowWeightDadBirthDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt3, OBSTETRICS_ANAMNESIS_PT3.siaLowWeightDadBirth ));
            this.Connect(LowWeightDadBirthDbcCheckBox);
            // OrstFirst, OrstSecond and OrstThird are bound in sequence to three separate
            // attributes. Nothing here restricts a record to one of them.
            OrstFirstDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt3, OBSTETRICS_ANAMNESIS_PT3.siaOrstFirst ));
            this.Connect(OrstFirstDbcCheckBox);
            OrstSecondDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt3, OBSTETRICS_ANAMNESIS_PT3.siaOrstSecond ));
            this.Connect(OrstSecondDbcCheckBox);
            OrstThirdDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt3, OBSTETRICS_ANAMNESIS_PT3.siaOrstThird ));
            this.Connect(OrstThirdDbcCheckBox);
            // The pelvis-shape flags run to the end of the Pt3 block. OtherFormsPelvis is the last
            // control bound through silObstetricsAnamnesisPt3.
            FlatPelvisDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt3, OBSTETRICS_ANAMNESIS_PT3.siaFlatPelvis ));
            this.Connect(FlatPelvisDbcCheckBox);
            TransverselyNarrowedPelvisDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt3, OBSTETRICS_ANAMNESIS_PT3.siaTransverselyNarrowedPelvis ));
            this.Connect(TransverselyNarrowedPelvisDbcCheckBox);
            PelvisNarrowedDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt3, OBSTETRICS_ANAMNESIS_PT3.siaPelvisNarrowed ));
            this.Connect(PelvisNarrowedDbcCheckBox);
            ObliquePelvisDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt3, OBSTETRICS_ANAMNESIS_PT3.siaObliquePelvis ));
            this.Connect(ObliquePelvisDbcCheckBox);
            OtherFormsPelvisDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silObstetricsAnamnesisPt3, OBSTETRICS_ANAMNESIS_PT3.siaOtherFormsPelvis ));
            this.Connect(OtherFormsPelvisDbcCheckBox);
            // Start of 23 checkboxes bound through silSociobiologicalRiskFactors into
            // SOCIOBIOLOGICAL_RISK_FACTORS. This group, like the fetus group at the end, is a
            // single linked object with no numbered parts. All of its attributes hang off that one
            // link.
            UnregisteredDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silSociobiologicalRiskFactors, SOCIOBIOLOGICAL_RISK_FACTORS.siaUnregistered));
            this.Connect(UnregisteredDbcCheckBox);
            // YoungPregnancy, OverThirtyFive and OverFourty are flags bound like any other
            // checkbox. This method does not compute them from an age or a date. As far as these
            // bindings go, both over-age flags can be set on the same record.
            YoungPregnancyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silSociobiologicalRiskFactors, SOCIOBIOLOGICAL_RISK_FACTORS.siaYoungPregnancy));
            this.Connect(YoungPregnancyDbcCheckBox);
            OverThirtyFiveDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silSociobiologicalRiskFactors, SOCIOBIOLOGICAL_RISK_FACTORS.siaOverThirtyFive));
            this.Connect(OverThirtyFiveDbcCheckBox);
            OverFourtyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silSociobiologicalRiskFactors, SOCIOBIOLOGICAL_RISK_FACTORS.siaOverFourty));
            this.Connect(OverFourtyDbcCheckBox);
            // ConstitutionalShort is one flag in the same object as the age flags. Its binding is
            // built exactly like theirs.
            ConstitutionalShortDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silSociobiologicalRiskFactors, SOCIOBIOLOGICAL_RISK_FACTORS.siaConstitutionalShort));
            this.Connect(ConstitutionalShortDbcCheckBox);
            // NicotineAddiction, Alcoholism, HistoryOfNarcology, IntravenousDrug and
            // SubstanceAbuse are five separate attributes. Each control writes to one attribute
            // only, so no flag here implies another.
            NicotineAddictionDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silSociobiologicalRiskFactors, SOCIOBIOLOGICAL_RISK_FACTORS.siaNicotineAddiction));
            this.Connect(NicotineAddictionDbcCheckBox);
            AlcoholismDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silSociobiologicalRiskFactors, SOCIOBIOLOGICAL_RISK_FACTORS.siaAlcoholism));
            this.Connect(AlcoholismDbcCheckBox);
            HistoryOfNarcologyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silSociobiologicalRiskFactors, SOCIOBIOLOGICAL_RISK_FACTORS.siaHistoryOfNarcology));
            this.Connect(HistoryOfNarcologyDbcCheckBox);
            IntravenousDrugDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silSociobiologicalRiskFactors, SOCIOBIOLOGICAL_RISK_FACTORS.siaIntravenousDrug));
            this.Connect(IntravenousDrugDbcCheckBox);
            SubstanceAbuseDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silSociobiologicalRiskFactors, SOCIOBIOLOGICAL_RISK_FACTORS.siaSubstanceAbuse));
            this.Connect(SubstanceAbuseDbcCheckBox);
            // ChemicalFactors, RadioactiveFactors, Caffeine and DailyIntense continue the same
            // object. Their order here matches no order the code depends on, so a new flag can be
            // added at any point in the block, as long as it keeps the
            // silSociobiologicalRiskFactors link.
            ChemicalFactorsDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silSociobiologicalRiskFactors, SOCIOBIOLOGICAL_RISK_FACTORS.siaChemicalFactors));
            this.Connect(ChemicalFactorsDbcCheckBox);
            RadioactiveFactorsDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silSociobiologicalRiskFactors, SOCIOBIOLOGICAL_RISK_FACTORS.siaRadioactiveFactors));
            this.Connect(RadioactiveFactorsDbcCheckBox);
            CaffeineDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silSociobiologicalRiskFactors, SOCIOBIOLOGICAL_RISK_FACTORS.siaCaffeine));
            this.Connect(CaffeineDbcCheckBox);
            DailyIntenseDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silSociobiologicalRiskFactors, SOCIOBIOLOGICAL_RISK_FACTORS.siaDailyIntense));
            this.Connect(DailyIntenseDbcCheckBox);
            // CongenitalMalformations here is bound to SOCIOBIOLOGICAL_RISK_FACTORS.
            // CongenitalMalformationsPrevious sits on OBSTETRICS_ANAMNESIS_PT2 and
            // CongenitalAnomalies on OBSTETRICS_ANAMNESIS_PT1. They are three different attributes
            // on three different objects.
            CongenitalMalformationsDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silSociobiologicalRiskFactors, SOCIOBIOLOGICAL_RISK_FACTORS.siaCongenitalMalformations));
            this.Connect(CongenitalMalformationsDbcCheckBox);
            // RhFactor is bound as a flag in the sociobiological object. The antibody titer flags
            // bound later are separate attributes on PREGNANT_COMPLICATIONS_PT4.
            RhFactorDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silSociobiologicalRiskFactors, SOCIOBIOLOGICAL_RISK_FACTORS.siaRhFactor));
            this.Connect(RhFactorDbcCheckBox);
            // CruelTreatment, Migrants, ParentalRightsDeprivation, SuicidalAttempts,
            // MarginalLifestyle, Poor and Disabled finish the group. Each is independent, with one
            // control per attribute.
            CruelTreatmentDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silSociobiologicalRiskFactors, SOCIOBIOLOGICAL_RISK_FACTORS.siaCruelTreatment));
            this.Connect(CruelTreatmentDbcCheckBox);
            MigrantsDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silSociobiologicalRiskFactors, SOCIOBIOLOGICAL_RISK_FACTORS.siaMigrants));
            this.Connect(MigrantsDbcCheckBox);
            ParentalRightsDeprivationDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silSociobiologicalRiskFactors, SOCIOBIOLOGICAL_RISK_FACTORS.siaParentalRightsDeprivation));
            this.Connect(ParentalRightsDeprivationDbcCheckBox);
            SuicidalAttemptsDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silSociobiologicalRiskFactors, SOCIOBIOLOGICAL_RISK_FACTORS.siaSuicidalAttempts));
            this.Connect(SuicidalAttemptsDbcCheckBox);
            MarginalLifestyleDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silSociobiologicalRiskFactors, SOCIOBIOLOGICAL_RISK_FACTORS.siaMarginalLifestyle));
            this.Connect(MarginalLifestyleDbcCheckBox);
            PoorDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silSociobiologicalRiskFactors, SOCIOBIOLOGICAL_RISK_FACTORS.siaPoor));
            this.Connect(PoorDbcCheckBox);
            // Disabled is the last control bound through silSociobiologicalRiskFactors. The
            // following pairs move to the five extragenital disease objects, which together hold
            // the largest share of the checkboxes in this method.
            DisabledDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silSociobiologicalRiskFactors, SOCIOBIOLOGICAL_RISK_FACTORS.siaDisabled));
            this.Connect(DisabledDbcCheckBox);
            // Start of 20 checkboxes bound through silExtragenitalDiseasePt1 into
            // EXTRAGENITAL_DISEASE_PT1. The extragenital flags are spread over five objects, Pt1
            // to Pt5, and a flag's place is set only by the link and class in its Path.
            CompensationForGastrointestinalDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt1, EXTRAGENITAL_DISEASE_PT1.siaCompensationForGastrointestinal));
            this.Connect(CompensationForGastrointestinalDbcCheckBox);
            // CompensationForGastrointestinal and ExacerbationOfGastrointestinal are two separate
            // attributes. This method leaves both free to be set together.
            ExacerbationOfGastrointestinalDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt1, EXTRAGENITAL_DISEASE_PT1.siaExacerbationOfGastrointestinal));
            this.Connect(ExacerbationOfGastrointestinalDbcCheckBox);
            NonspecificUlcerativeDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt1, EXTRAGENITAL_DISEASE_PT1.siaNonspecificUlcerative));
            this.Connect(NonspecificUlcerativeDbcCheckBox);
            CrohnSDiseaseDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt1, EXTRAGENITAL_DISEASE_PT1.siaCrohnSDisease));
            this.Connect(CrohnSDiseaseDbcCheckBox);
            AcuteSurgicalPathologyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt1, EXTRAGENITAL_DISEASE_PT1.siaAcuteSurgicalPathology));
            this.Connect(AcuteSurgicalPathologyDbcCheckBox);
            // PreviousVtec and PreviousVtecSurgery are independent attributes. FamilyHistoryVtec
            // is a third one, but it lives on EXTRAGENITAL_DISEASE_PT2 and is bound through the
            // Pt2 link further down.
            PreviousVtecDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt1, EXTRAGENITAL_DISEASE_PT1.siaPreviousVtec));
            this.Connect(PreviousVtecDbcCheckBox);
            PreviousVtecSurgeryDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt1, EXTRAGENITAL_DISEASE_PT1.siaPreviousVtecSurgery));
            this.Connect(PreviousVtecSurgeryDbcCheckBox);
            // ChronicAnemia and the anemia types after it are flags on EXTRAGENITAL_DISEASE_PT1.
            // The MildAnemia, ModerateAnemia and SevereAnemia flags are different attributes on
            // PREGNANT_COMPLICATIONS_PT1.
            ChronicAnemiaDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt1, EXTRAGENITAL_DISEASE_PT1.siaChronicAnemia));
            this.Connect(ChronicAnemiaDbcCheckBox);
            HemoblastosesDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt1, EXTRAGENITAL_DISEASE_PT1.siaHemoblastoses));
            this.Connect(HemoblastosesDbcCheckBox);
            ChronicHematologicalDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt1, EXTRAGENITAL_DISEASE_PT1.siaChronicHematological));
            this.Connect(ChronicHematologicalDbcCheckBox);
            HemolyticAnemiaDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt1, EXTRAGENITAL_DISEASE_PT1.siaHemolyticAnemia));
            this.Connect(HemolyticAnemiaDbcCheckBox);
            AplasticAnemiaDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt1, EXTRAGENITAL_DISEASE_PT1.siaAplasticAnemia));
            this.Connect(AplasticAnemiaDbcCheckBox);
            SickleCellAnemiaDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt1, EXTRAGENITAL_DISEASE_PT1.siaSickleCellAnemia));
            this.Connect(SickleCellAnemiaDbcCheckBox);
            // VLeiden and ProthorombinG20210A are single flags. VMutationsAndProthrombin on the
            // next-but-one pair is its own attribute. It is not computed from the two before it,
            // so setting both single flags does not set it here.
            VLeidenDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt1, EXTRAGENITAL_DISEASE_PT1.siaVLeiden));
            this.Connect(VLeidenDbcCheckBox);
            ProthorombinG20210ADbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt1, EXTRAGENITAL_DISEASE_PT1.siaProthorombinG20210A));
            this.Connect(ProthorombinG20210ADbcCheckBox);
            VMutationsAndProthrombinDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt1, EXTRAGENITAL_DISEASE_PT1.siaVMutationsAndProthrombin));
            this.Connect(VMutationsAndProthrombinDbcCheckBox);
            // AntiphospholipidSyndrome and the three deficiency flags after it close the Pt1
            // object. The remaining related flags, Willebrand, Hemophilia and
            // ThrombophiliaLowRisk, are bound through the Pt2 link instead.
            AntiphospholipidSyndromeDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt1, EXTRAGENITAL_DISEASE_PT1.siaAntiphospholipidSyndrome));
            this.Connect(AntiphospholipidSyndromeDbcCheckBox);
            AtiiiDeficiencyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt1, EXTRAGENITAL_DISEASE_PT1.siaAtiiiDeficiency));
            this.Connect(AtiiiDeficiencyDbcCheckBox);
            ProteinSDeficiencyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt1, EXTRAGENITAL_DISEASE_PT1.siaProteinSDeficiency));
            this.Connect(ProteinSDeficiencyDbcCheckBox);
            ProteinCDeficiencyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt1, EXTRAGENITAL_DISEASE_PT1.siaProteinCDeficiency));
            this.Connect(ProteinCDeficiencyDbcCheckBox);
            // Start of 19 checkboxes bound through silExtragenitalDiseasePt2 into
            // EXTRAGENITAL_DISEASE_PT2. The first three continue the blood-related flags from the
            // Pt1 block above, but on a different linked object.
            WillebrandDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt2, EXTRAGENITAL_DISEASE_PT2.siaWillebrand));
            this.Connect(WillebrandDbcCheckBox);
            HemophiliaDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt2, EXTRAGENITAL_DISEASE_PT2.siaHemophilia));
            this.Connect(HemophiliaDbcCheckBox);
            // ThrombophiliaLowRisk lives on EXTRAGENITAL_DISEASE_PT2, even though the other
            // thrombophilia-type flags before it are on Pt1. A lookup must follow the link in the
            // Path, not the position in this list.
            ThrombophiliaLowRiskDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt2, EXTRAGENITAL_DISEASE_PT2.siaThrombophiliaLowRisk));
            this.Connect(ThrombophiliaLowRiskDbcCheckBox);
            FamilyHistoryVtecDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt2, EXTRAGENITAL_DISEASE_PT2.siaFamilyHistoryVtec));
            this.Connect(FamilyHistoryVtecDbcCheckBox);
            // Epilepsy, MultipleSclerosis, Tia and the rest of this block are separate attributes
            // on EXTRAGENITAL_DISEASE_PT2. None of them is derived in this method.
            EpilepsyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt2, EXTRAGENITAL_DISEASE_PT2.siaEpilepsy));
            this.Connect(EpilepsyDbcCheckBox);
            MultipleSclerosisDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt2, EXTRAGENITAL_DISEASE_PT2.siaMultipleSclerosis));
            this.Connect(MultipleSclerosisDbcCheckBox);
            TiaDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt2, EXTRAGENITAL_DISEASE_PT2.siaTia));
            this.Connect(TiaDbcCheckBox);
            // HistoryOfIschemicInsult and HistoryOfHemorrhagicInsult are bound here on Pt2. The
            // IschemicStroke and HemorrhagicStroke flags bound later through
            // silPregnantComplicationsPt2 are different attributes on a different object.
            HistoryOfIschemicInsultDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt2, EXTRAGENITAL_DISEASE_PT2.siaHistoryOfIschemicInsult));
            this.Connect(HistoryOfIschemicInsultDbcCheckBox);
            HistoryOfHemorrhagicInsultDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt2, EXTRAGENITAL_DISEASE_PT2.siaHistoryOfHemorrhagicInsult));
            this.Connect(HistoryOfHemorrhagicInsultDbcCheckBox);
            MyastheniaGravisDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt2, EXTRAGENITAL_DISEASE_PT2.siaMyastheniaGravis));
            this.Connect(MyastheniaGravisDbcCheckBox);
            AmiotrophyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt2, EXTRAGENITAL_DISEASE_PT2.siaAmiotrophy));
            this.Connect(AmiotrophyDbcCheckBox);
            CerebralPalsyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt2, EXTRAGENITAL_DISEASE_PT2.siaCerebralPalsy));
            this.Connect(CerebralPalsyDbcCheckBox);
            TraumaticBrainDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt2, EXTRAGENITAL_DISEASE_PT2.siaTraumaticBrain));
            this.Connect(TraumaticBrainDbcCheckBox);
            // HearingLoss, PostTraumaticDiseases, CerebralAneurysms, VolumetricFormations and
            // SkullDefect continue Pt2 with one control per attribute.
            HearingLossDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt2, EXTRAGENITAL_DISEASE_PT2.siaHearingLoss));
            this.Connect(HearingLossDbcCheckBox);
            PostTraumaticDiseasesDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt2, EXTRAGENITAL_DISEASE_PT2.siaPostTraumaticDiseases));
            this.Connect(PostTraumaticDiseasesDbcCheckBox);
            CerebralAneurysmsDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt2, EXTRAGENITAL_DISEASE_PT2.siaCerebralAneurysms));
            this.Connect(CerebralAneurysmsDbcCheckBox);
            VolumetricFormationsDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt2, EXTRAGENITAL_DISEASE_PT2.siaVolumetricFormations));
            this.Connect(VolumetricFormationsDbcCheckBox);
            SkullDefectDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt2, EXTRAGENITAL_DISEASE_PT2.siaSkullDefect));
            this.Connect(SkullDefectDbcCheckBox);
            // MentalDisease is the last control bound through silExtragenitalDiseasePt2.
            MentalDiseaseDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt2, EXTRAGENITAL_DISEASE_PT2.siaMentalDisease));
            this.Connect(MentalDiseaseDbcCheckBox);
            // Start of 21 checkboxes bound through silExtragenitalDiseasePt3 into
            // EXTRAGENITAL_DISEASE_PT3.
            CompensatedRespiratoryPathologyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt3, EXTRAGENITAL_DISEASE_PT3.siaCompensatedRespiratoryPathology));
            this.Connect(CompensatedRespiratoryPathologyDbcCheckBox);
            // CompensatedRespiratoryPathology and RespiratoryPathology are two separate
            // attributes. BronchialAsthma, which comes next, is a third. This method sets up no
            // link between them.
            RespiratoryPathologyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt3, EXTRAGENITAL_DISEASE_PT3.siaRespiratoryPathology));
            this.Connect(RespiratoryPathologyDbcCheckBox);
            BronchialAsthmaDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt3, EXTRAGENITAL_DISEASE_PT3.siaBronchialAsthma));
            this.Connect(BronchialAsthmaDbcCheckBox);
            EyeInjuryDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt3, EXTRAGENITAL_DISEASE_PT3.siaEyeInjury));
            this.Connect(EyeInjuryDbcCheckBox);
            // MyopiaI, MyopiaIi and MyopiaIii are three flags, not one graded value. Several can
            // be set on one record as far as these bindings go. Their attribute names use the same
            // casing as the control names.
            MyopiaIDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt3, EXTRAGENITAL_DISEASE_PT3.siaMyopiaI));
            this.Connect(MyopiaIDbcCheckBox);
            MyopiaIiDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt3, EXTRAGENITAL_DISEASE_PT3.siaMyopiaIi));
            this.Connect(MyopiaIiDbcCheckBox);
            MyopiaIiiDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt3, EXTRAGENITAL_DISEASE_PT3.siaMyopiaIii));
            this.Connect(MyopiaIiiDbcCheckBox);
            ChangesInEyesDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt3, EXTRAGENITAL_DISEASE_PT3.siaChangesInEyes));
            this.Connect(ChangesInEyesDbcCheckBox);
            // HistoryOfDetachment, Glauck, Blindness and Cataract finish the eye-related flags.
            // Each is bound with the Pt3 link like the rest of this block.
            HistoryOfDetachmentDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt3, EXTRAGENITAL_DISEASE_PT3.siaHistoryOfDetachment));
            this.Connect(HistoryOfDetachmentDbcCheckBox);
            GlauckDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt3, EXTRAGENITAL_DISEASE_PT3.siaGlauck));
            this.Connect(GlauckDbcCheckBox);
            BlindnessDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt3, EXTRAGENITAL_DISEASE_PT3.siaBlindness));
            this.Connect(BlindnessDbcCheckBox);
            CataractDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt3, EXTRAGENITAL_DISEASE_PT3.siaCataract));
            this.Connect(CataractDbcCheckBox);
            // UrolithiasisDisease and the kidney-related flags that follow fill the rest of Pt3.
            UrolithiasisDiseaseDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt3, EXTRAGENITAL_DISEASE_PT3.siaUrolithiasisDisease));
            this.Connect(UrolithiasisDiseaseDbcCheckBox);
            KidneyTransplantDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt3, EXTRAGENITAL_DISEASE_PT3.siaKidneyTransplant));
            this.Connect(KidneyTransplantDbcCheckBox);
            UrinaryTractDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt3, EXTRAGENITAL_DISEASE_PT3.siaUrinaryTract));
            this.Connect(UrinaryTractDbcCheckBox);
            KidneyDiseaseDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt3, EXTRAGENITAL_DISEASE_PT3.siaKidneyDisease));
            this.Connect(KidneyDiseaseDbcCheckBox);
            AnomaliesInUrinaryTractDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt3, EXTRAGENITAL_DISEASE_PT3.siaAnomaliesInUrinaryTract));
            this.Connect(AnomaliesInUrinaryTractDbcCheckBox);
            // HistoryOfNephrectomy here and the Nephrectomy flag bound through
            // silPregnantComplicationsPt2 are different attributes on different objects.
            // SingleKidney, bound next, is a third, independent flag.
            HistoryOfNephrectomyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt3, EXTRAGENITAL_DISEASE_PT3.siaHistoryOfNephrectomy));
            this.Connect(HistoryOfNephrectomyDbcCheckBox);
            SingleKidneyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt3, EXTRAGENITAL_DISEASE_PT3.siaSingleKidney));
            this.Connect(SingleKidneyDbcCheckBox);
            GlomerulonephritisDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt3, EXTRAGENITAL_DISEASE_PT3.siaGlomerulonephritis));
            this.Connect(GlomerulonephritisDbcCheckBox);
            // StenosisNephrostomy is the last control bound through silExtragenitalDiseasePt3.
            StenosisNephrostomyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt3, EXTRAGENITAL_DISEASE_PT3.siaStenosisNephrostomy));
            this.Connect(StenosisNephrostomyDbcCheckBox);
            // Start of 23 checkboxes bound through silExtragenitalDiseasePt4 into
            // EXTRAGENITAL_DISEASE_PT4. It opens with liver flags and moves on to heart and vessel
            // flags.
            ToxicHepatitisDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt4, EXTRAGENITAL_DISEASE_PT4.siaToxicHepatitis));
            this.Connect(ToxicHepatitisDbcCheckBox);
            AcuteInfectiousDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt4, EXTRAGENITAL_DISEASE_PT4.siaAcuteInfectious));
            this.Connect(AcuteInfectiousDbcCheckBox);
            CirrhosisOfLiverDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt4, EXTRAGENITAL_DISEASE_PT4.siaCirrhosisOfLiver));
            this.Connect(CirrhosisOfLiverDbcCheckBox);
            // ChronicHepatitis and ChronicHepatitisWithout are two attributes with two controls.
            // The suffix is the only difference in their names, so check it when editing either
            // binding.
            ChronicHepatitisDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt4, EXTRAGENITAL_DISEASE_PT4.siaChronicHepatitis));
            this.Connect(ChronicHepatitisDbcCheckBox);
            ChronicHepatitisWithoutDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt4, EXTRAGENITAL_DISEASE_PT4.siaChronicHepatitisWithout));
            this.Connect(ChronicHepatitisWithoutDbcCheckBox);
            CryptogenicHepatitisDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt4, EXTRAGENITAL_DISEASE_PT4.siaCryptogenicHepatitis));
            this.Connect(CryptogenicHepatitisDbcCheckBox);
            // ArtificialHeart and ArtificialPacemaker are separate flags on the Pt4 object.
            ArtificialHeartDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt4, EXTRAGENITAL_DISEASE_PT4.siaArtificialHeart));
            this.Connect(ArtificialHeartDbcCheckBox);
            ArtificialPacemakerDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt4, EXTRAGENITAL_DISEASE_PT4.siaArtificialPacemaker));
            this.Connect(ArtificialPacemakerDbcCheckBox);
            // PathologyOfValvesWithout and PathologyOfValves are two attributes, bound in that
            // order. Setting one does not touch the other.
            PathologyOfValvesWithoutDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt4, EXTRAGENITAL_DISEASE_PT4.siaPathologyOfValvesWithout));
            this.Connect(PathologyOfValvesWithoutDbcCheckBox);
            PathologyOfValvesDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt4, EXTRAGENITAL_DISEASE_PT4.siaPathologyOfValves));
            this.Connect(PathologyOfValvesDbcCheckBox);
            RheumaticHeartDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt4, EXTRAGENITAL_DISEASE_PT4.siaRheumaticHeart));
            this.Connect(RheumaticHeartDbcCheckBox);
            CongenitalHeartDefectsDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt4, EXTRAGENITAL_DISEASE_PT4.siaCongenitalHeartDefects));
            this.Connect(CongenitalHeartDefectsDbcCheckBox);
            OperatedHeartDefectsDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt4, EXTRAGENITAL_DISEASE_PT4.siaOperatedHeartDefects));
            this.Connect(OperatedHeartDefectsDbcCheckBox);
            ArrhythmiasDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt4, EXTRAGENITAL_DISEASE_PT4.siaArrhythmias));
            this.Connect(ArrhythmiasDbcCheckBox);
            MyocarditisDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt4, EXTRAGENITAL_DISEASE_PT4.siaMyocarditis));
            this.Connect(MyocarditisDbcCheckBox);
            CardiomyopathyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt4, EXTRAGENITAL_DISEASE_PT4.siaCardiomyopathy));
            this.Connect(CardiomyopathyDbcCheckBox);
            // ArterialHypertensionI, ArterialHypertensionii and ArterialHypertensionIii are three
            // independent flags. The middle one is spelled with a lowercase ii in both the control
            // and the attribute name, so a case-sensitive search for Ii will miss it.
            ArterialHypertensionIDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt4, EXTRAGENITAL_DISEASE_PT4.siaArterialHypertensionI));
            this.Connect(ArterialHypertensionIDbcCheckBox);
            ArterialHypertensioniiDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt4, EXTRAGENITAL_DISEASE_PT4.siaArterialHypertensionii));
            this.Connect(ArterialHypertensioniiDbcCheckBox);
            ArterialHypertensionIiiDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt4, EXTRAGENITAL_DISEASE_PT4.siaArterialHypertensionIii));
            this.Connect(ArterialHypertensionIiiDbcCheckBox);
            // VaricoseVeinsLegs, VaricoseVeinsGenital and ChronicVenous are separate flags.
            // HeartFailure, the last Pt4 binding, comes straight after them.
            VaricoseVeinsLegsDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt4, EXTRAGENITAL_DISEASE_PT4.siaVaricoseVeinsLegs));
            this.Connect(VaricoseVeinsLegsDbcCheckBox);
            VaricoseVeinsGenitalDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt4, EXTRAGENITAL_DISEASE_PT4.siaVaricoseVeinsGenital));
            this.Connect(VaricoseVeinsGenitalDbcCheckBox);
            ChronicVenousDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt4, EXTRAGENITAL_DISEASE_PT4.siaChronicVenous));
            this.Connect(ChronicVenousDbcCheckBox);
            HeartFailureDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt4, EXTRAGENITAL_DISEASE_PT4.siaHeartFailure));
            this.Connect(HeartFailureDbcCheckBox);
            // Start of 30 checkboxes bound through silExtragenitalDiseasePt5 into
            // EXTRAGENITAL_DISEASE_PT5, the largest block in this method. It mixes endocrine,
            // weight, joint and infection flags on one linked object.
            ThyroidDiseaseWithoutDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaThyroidDiseaseWithout));
            this.Connect(ThyroidDiseaseWithoutDbcCheckBox);
            // NephropathyDiabetic, DiabetesMellitus and DiabetesMellitusNot are three separate
            // attributes. DiabetesMellitus and DiabetesMellitusNot are not tied together here, so
            // both could be set as far as the bindings go.
            NephropathyDiabeticDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaNephropathyDiabetic));
            this.Connect(NephropathyDiabeticDbcCheckBox);
            DiabetesMellitusDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaDiabetesMellitus));
            this.Connect(DiabetesMellitusDbcCheckBox);
            DiabetesMellitusNotDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaDiabetesMellitusNot));
            this.Connect(DiabetesMellitusNotDbcCheckBox);
            // ThyroidDiseaseHypo and ThyroidDiseaseHyper follow ThyroidDiseaseWithout, which opens
            // the block. All three are independent flags.
            ThyroidDiseaseHypoDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaThyroidDiseaseHypo));
            this.Connect(ThyroidDiseaseHypoDbcCheckBox);
            ThyroidDiseaseHyperDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaThyroidDiseaseHyper));
            this.Connect(ThyroidDiseaseHyperDbcCheckBox);
            ChronicAdrenalDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaChronicAdrenal));
            this.Connect(ChronicAdrenalDbcCheckBox);
            // ObesityI, ObesityIi, ObesityIii and Underweight are four flags, not one weight
            // class. The method derives none of them from a measured value.
            ObesityIDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaObesityI));
            this.Connect(ObesityIDbcCheckBox);
            ObesityIiDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaObesityIi));
            this.Connect(ObesityIiDbcCheckBox);
            ObesityIiiDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaObesityIii));
            this.Connect(ObesityIiiDbcCheckBox);
            UnderweightDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaUnderweight));
            this.Connect(UnderweightDbcCheckBox);
            // SystemicLupus, RheumatoidArthritis and OtherDiseasesFabrics are bound one attribute
            // each, the same way as the surrounding Pt5 flags.
            SystemicLupusDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaSystemicLupus));
            this.Connect(SystemicLupusDbcCheckBox);
            RheumatoidArthritisDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaRheumatoidArthritis));
            this.Connect(RheumatoidArthritisDbcCheckBox);
            OtherDiseasesFabricsDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaOtherDiseasesFabrics));
            this.Connect(OtherDiseasesFabricsDbcCheckBox);
            // DiseasesOfSpine through BoneInjury cover the joint and bone flags of Pt5. Each has
            // its own control and attribute.
            DiseasesOfSpineDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaDiseasesOfSpine));
            this.Connect(DiseasesOfSpineDbcCheckBox);
            CoxarthrosisDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaCoxarthrosis));
            this.Connect(CoxarthrosisDbcCheckBox);
            EndoprostheticsOfJointsDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaEndoprostheticsOfJoints));
            this.Connect(EndoprostheticsOfJointsDbcCheckBox);
            SevereKyphoscoliosisDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaSevereKyphoscoliosis));
            this.Connect(SevereKyphoscoliosisDbcCheckBox);
            SymphysiopathyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaSymphysiopathy));
            this.Connect(SymphysiopathyDbcCheckBox);
            BoneInjuryDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaBoneInjury));
            this.Connect(BoneInjuryDbcCheckBox);
            // MnIn and MnsDetected are bound under those exact attribute names, siaMnIn and
            // siaMnsDetected.
            MnInDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaMnIn));
            this.Connect(MnInDbcCheckBox);
            MnsDetectedDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaMnsDetected));
            this.Connect(MnsDetectedDbcCheckBox);
            CarrierOfStreptococcusDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaCarrierOfStreptococcus));
            this.Connect(CarrierOfStreptococcusDbcCheckBox);
            // HivInfectionWithout maps to siaHivInfectionWithout. The next control,
            // HivInfectionDbcCheckBox, maps to siaHivInfectionViralLoad, so its attribute name
            // cannot be guessed from the control name.
            HivInfectionWithoutDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaHivInfectionWithout));
            this.Connect(HivInfectionWithoutDbcCheckBox);
            HivInfectionDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaHivInfectionViralLoad));
            this.Connect(HivInfectionDbcCheckBox);
            // Both hepatitis B controls end in DcCheckBox rather than DbcCheckBox, so a search for
            // the usual suffix misses them. HepatitBDcCheckBox is bound to siaHepatitBViremia,
            // which is another place where the control and attribute names differ.
            HepatitBDcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaHepatitBViremia));
            this.Connect(HepatitBDcCheckBox);
            HepatitBWithoutDcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaHepatitBWithout));
            this.Connect(HepatitBWithoutDcCheckBox);
            // Tuberculosis, Syphilis and HumanPapillomavirus are the last three flags bound
            // through silExtragenitalDiseasePt5.
            TuberculosisDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaTuberculosis));
            this.Connect(TuberculosisDbcCheckBox);
            SyphilisDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaSyphilis));
            this.Connect(SyphilisDbcCheckBox);
            HumanPapillomavirusDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silExtragenitalDiseasePt5, EXTRAGENITAL_DISEASE_PT5.siaHumanPapillomavirus));
            this.Connect(HumanPapillomavirusDbcCheckBox);
            // Start of 24 checkboxes bound through silPregnantComplicationsPt1 into
            // PREGNANT_COMPLICATIONS_PT1. The pregnancy complication flags are spread over four
            // objects, Pt1 to Pt4.
            EdemaDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt1, PREGNANT_COMPLICATIONS_PT1.siaEdema));
            this.Connect(EdemaDbcCheckBox);
            ProteinuriaDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt1, PREGNANT_COMPLICATIONS_PT1.siaProteinuria));
            this.Connect(ProteinuriaDbcCheckBox);
            // GestationalArterial, ModeratePreeclampsia, SeverePreeclampsia and Eclampsia are four
            // independent attributes. This method does not enforce any order or exclusivity among
            // them.
            GestationalArterialDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt1, PREGNANT_COMPLICATIONS_PT1.siaGestationalArterial));
            this.Connect(GestationalArterialDbcCheckBox);
            ModeratePreeclampsiaDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt1, PREGNANT_COMPLICATIONS_PT1.siaModeratePreeclampsia));
            this.Connect(ModeratePreeclampsiaDbcCheckBox);
            SeverePreeclampsiaDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt1, PREGNANT_COMPLICATIONS_PT1.siaSeverePreeclampsia));
            this.Connect(SeverePreeclampsiaDbcCheckBox);
            EclampsiaDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt1, PREGNANT_COMPLICATIONS_PT1.siaEclampsia));
            this.Connect(EclampsiaDbcCheckBox);
            // PrimaryTma and SecondaryTma are two separate attributes.
            PrimaryTmaDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt1, PREGNANT_COMPLICATIONS_PT1.siaPrimaryTma));
            this.Connect(PrimaryTmaDbcCheckBox);
            SecondaryTmaDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt1, PREGNANT_COMPLICATIONS_PT1.siaSecondaryTma));
            this.Connect(SecondaryTmaDbcCheckBox);
            // IntrahepaticCholestasis, DrugInducedHepatit and FattyDegeneration are independent
            // flags on the Pt1 complications object. They are separate from the hepatitis flags on
            // EXTRAGENITAL_DISEASE_PT4.
            IntrahepaticCholestasisDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt1, PREGNANT_COMPLICATIONS_PT1.siaIntrahepaticCholestasis));
            this.Connect(IntrahepaticCholestasisDbcCheckBox);
            DrugInducedHepatitDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt1, PREGNANT_COMPLICATIONS_PT1.siaDrugInducedHepatit));
            this.Connect(DrugInducedHepatitDbcCheckBox);
            FattyDegenerationDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt1, PREGNANT_COMPLICATIONS_PT1.siaFattyDegeneration));
            this.Connect(FattyDegenerationDbcCheckBox);
            // CompletePresentation, MarginalPresentation and LowPresentation are three flags on
            // PREGNANT_COMPLICATIONS_PT1. PlacentaPrevia on the anamnesis Pt2 object is a
            // different attribute.
            CompletePresentationDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt1, PREGNANT_COMPLICATIONS_PT1.siaCompletePresentation));
            this.Connect(CompletePresentationDbcCheckBox);
            MarginalPresentationDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt1, PREGNANT_COMPLICATIONS_PT1.siaMarginalPresentation));
            this.Connect(MarginalPresentationDbcCheckBox);
            LowPresentationDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt1, PREGNANT_COMPLICATIONS_PT1.siaLowPresentation));
            this.Connect(LowPresentationDbcCheckBox);
            // PartialNonProgressive, ProgressivePlacental, BleedingWithPlacenta and
            // PlacentaIngrown continue Pt1. Each control is bound to one attribute only.
            PartialNonProgressiveDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt1, PREGNANT_COMPLICATIONS_PT1.siaPartialNonProgressive));
            this.Connect(PartialNonProgressiveDbcCheckBox);
            ProgressivePlacentalDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt1, PREGNANT_COMPLICATIONS_PT1.siaProgressivePlacental));
            this.Connect(ProgressivePlacentalDbcCheckBox);
            BleedingWithPlacentaDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt1, PREGNANT_COMPLICATIONS_PT1.siaBleedingWithPlacenta));
            this.Connect(BleedingWithPlacentaDbcCheckBox);
            PlacentaIngrownDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt1, PREGNANT_COMPLICATIONS_PT1.siaPlacentaIngrown));
            this.Connect(PlacentaIngrownDbcCheckBox);
            // MildAnemia, ModerateAnemia and SevereAnemia are three flags, not a graded value.
            // Nothing here keeps only one of them set.
            MildAnemiaDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt1, PREGNANT_COMPLICATIONS_PT1.siaMildAnemia));
            this.Connect(MildAnemiaDbcCheckBox);
            ModerateAnemiaDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt1, PREGNANT_COMPLICATIONS_PT1.siaModerateAnemia));
            this.Connect(ModerateAnemiaDbcCheckBox);
            SevereAnemiaDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt1, PREGNANT_COMPLICATIONS_PT1.siaSevereAnemia));
            this.Connect(SevereAnemiaDbcCheckBox);
            // ThrombocytopeniaLow, ThrombocytopeniaMiddle and ThrombocytosisHigh close the Pt1
            // complications object.
            ThrombocytopeniaLowDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt1, PREGNANT_COMPLICATIONS_PT1.siaThrombocytopeniaLow));
            this.Connect(ThrombocytopeniaLowDbcCheckBox);
            ThrombocytopeniaMiddleDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt1, PREGNANT_COMPLICATIONS_PT1.siaThrombocytopeniaMiddle));
            this.Connect(ThrombocytopeniaMiddleDbcCheckBox);
            ThrombocytosisHighDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt1, PREGNANT_COMPLICATIONS_PT1.siaThrombocytosisHigh));
            this.Connect(ThrombocytosisHighDbcCheckBox);
            // Start of 24 checkboxes bound through silPregnantComplicationsPt2 into
            // PREGNANT_COMPLICATIONS_PT2. OrviLow, OrviMiddle and OrviHigh are three separate
            // attributes bound under those exact names.
            OrviLowDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt2, PREGNANT_COMPLICATIONS_PT2.siaOrviLow));
            this.Connect(OrviLowDbcCheckBox);
            OrviMiddleDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt2, PREGNANT_COMPLICATIONS_PT2.siaOrviMiddle));
            this.Connect(OrviMiddleDbcCheckBox);
            OrviHighDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt2, PREGNANT_COMPLICATIONS_PT2.siaOrviHigh));
            this.Connect(OrviHighDbcCheckBox);
            // Pneumonia and the three Covid flags after it, SuspiciousForCovid, ProbableCovid and
            // ConfirmedCovid, are independent attributes. The method does not promote one to
            // another.
            PneumoniaDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt2, PREGNANT_COMPLICATIONS_PT2.siaPneumonia));
            this.Connect(PneumoniaDbcCheckBox);
            SuspiciousForCovidDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt2, PREGNANT_COMPLICATIONS_PT2.siaSuspiciousForCovid));
            this.Connect(SuspiciousForCovidDbcCheckBox);
            ProbableCovidDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt2, PREGNANT_COMPLICATIONS_PT2.siaProbableCovid));
            this.Connect(ProbableCovidDbcCheckBox);
            ConfirmedCovidDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt2, PREGNANT_COMPLICATIONS_PT2.siaConfirmedCovid));
            this.Connect(ConfirmedCovidDbcCheckBox);
            // TransientIschemic, IschemicStroke and HemorrhagicStroke sit on the Pt2 complications
            // object. They are separate from the HistoryOf insult flags and Tia on
            // EXTRAGENITAL_DISEASE_PT2.
            TransientIschemicDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt2, PREGNANT_COMPLICATIONS_PT2.siaTransientIschemic));
            this.Connect(TransientIschemicDbcCheckBox);
            IschemicStrokeDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt2, PREGNANT_COMPLICATIONS_PT2.siaIschemicStroke));
            this.Connect(IschemicStrokeDbcCheckBox);
            HemorrhagicStrokeDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt2, PREGNANT_COMPLICATIONS_PT2.siaHemorrhagicStroke));
            this.Connect(HemorrhagicStrokeDbcCheckBox);
            // GastrointestinalInfections through Gonorrhea and Sepsis are infection flags on the
            // same object, with one control per attribute.
            GastrointestinalInfectionsDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt2, PREGNANT_COMPLICATIONS_PT2.siaGastrointestinalInfections));
            this.Connect(GastrointestinalInfectionsDbcCheckBox);
            ChlamydialInfectionDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt2, PREGNANT_COMPLICATIONS_PT2.siaChlamydialInfection));
            this.Connect(ChlamydialInfectionDbcCheckBox);
            NonspecificVulvovaginitisDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt2, PREGNANT_COMPLICATIONS_PT2.siaNonspecificVulvovaginitis));
            this.Connect(NonspecificVulvovaginitisDbcCheckBox);
            BacterialVaginosisDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt2, PREGNANT_COMPLICATIONS_PT2.siaBacterialVaginosis));
            this.Connect(BacterialVaginosisDbcCheckBox);
            GonorrheaDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt2, PREGNANT_COMPLICATIONS_PT2.siaGonorrhea));
            this.Connect(GonorrheaDbcCheckBox);
            SepsisDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt2, PREGNANT_COMPLICATIONS_PT2.siaSepsis));
            this.Connect(SepsisDbcCheckBox);
            // AsymptomaticBacteriuria, GestationalPyelonephritis, Stenting and Nephrectomy are
            // independent flags. Nephrectomy here is not the same attribute as
            // HistoryOfNephrectomy on EXTRAGENITAL_DISEASE_PT3.
            AsymptomaticBacteriuriaDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt2, PREGNANT_COMPLICATIONS_PT2.siaAsymptomaticBacteriuria));
            this.Connect(AsymptomaticBacteriuriaDbcCheckBox);
            GestationalPyelonephritisDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt2, PREGNANT_COMPLICATIONS_PT2.siaGestationalPyelonephritis));
            this.Connect(GestationalPyelonephritisDbcCheckBox);
            StentingDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt2, PREGNANT_COMPLICATIONS_PT2.siaStenting));
            this.Connect(StentingDbcCheckBox);
            NephrectomyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt2, PREGNANT_COMPLICATIONS_PT2.siaNephrectomy));
            this.Connect(NephrectomyDbcCheckBox);
            // Thromboembolism, Thrombosis, Thrombophlebitis and CavaFilter finish the Pt2
            // complications object. CavaFilter is the last control bound through
            // silPregnantComplicationsPt2.
            ThromboembolismDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt2, PREGNANT_COMPLICATIONS_PT2.siaThromboembolism));
            this.Connect(ThromboembolismDbcCheckBox);
            ThrombosisDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt2, PREGNANT_COMPLICATIONS_PT2.siaThrombosis));
            this.Connect(ThrombosisDbcCheckBox);
            ThrombophlebitisDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt2, PREGNANT_COMPLICATIONS_PT2.siaThrombophlebitis));
            this.Connect(ThrombophlebitisDbcCheckBox);
            CavaFilterDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt2, PREGNANT_COMPLICATIONS_PT2.siaCavaFilter));
            this.Connect(CavaFilterDbcCheckBox);
            // Start of 21 checkboxes bound through silPregnantComplicationsPt3 into
            // PREGNANT_COMPLICATIONS_PT3. GdmInsulin and GdmInsulinNon are two separate attributes
            // with their own controls.
            GdmInsulinDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt3, PREGNANT_COMPLICATIONS_PT3.siaGdmInsulin));
            this.Connect(GdmInsulinDbcCheckBox);
            GdmInsulinNonDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt3, PREGNANT_COMPLICATIONS_PT3.siaGdmInsulinNon));
            this.Connect(GdmInsulinNonDbcCheckBox);
            // DCUterineSurgical and DCUterine are independent flags. Only the suffix separates
            // their names and their attributes.
            DCUterineSurgicalDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt3, PREGNANT_COMPLICATIONS_PT3.siaDCUterineSurgical));
            this.Connect(DCUterineSurgicalDbcCheckBox);
            DCUterineDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt3, PREGNANT_COMPLICATIONS_PT3.siaDCUterine));
            this.Connect(DCUterineDbcCheckBox);
            // ThreatenedAbortionBleeding and ThreatenedAbortion are two attributes.
            // UterusLengthLess, UterusCerclage, ObstetricPessary and ProgesteroneCorrection follow
            // as four more independent flags.
            ThreatenedAbortionBleedingDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt3, PREGNANT_COMPLICATIONS_PT3.siaThreatenedAbortionBleeding));
            this.Connect(ThreatenedAbortionBleedingDbcCheckBox);
            ThreatenedAbortionDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt3, PREGNANT_COMPLICATIONS_PT3.siaThreatenedAbortion));
            this.Connect(ThreatenedAbortionDbcCheckBox);
            UterusLengthLessDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt3, PREGNANT_COMPLICATIONS_PT3.siaUterusLengthLess));
            this.Connect(UterusLengthLessDbcCheckBox);
            UterusCerclageDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt3, PREGNANT_COMPLICATIONS_PT3.siaUterusCerclage));
            this.Connect(UterusCerclageDbcCheckBox);
            ObstetricPessaryDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt3, PREGNANT_COMPLICATIONS_PT3.siaObstetricPessary));
            this.Connect(ObstetricPessaryDbcCheckBox);
            ProgesteroneCorrectionDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt3, PREGNANT_COMPLICATIONS_PT3.siaProgesteroneCorrection));
            this.Connect(ProgesteroneCorrectionDbcCheckBox);
            // ThreatPrBleeding, ThreatPr and ThreatPrLate are three separate attributes bound
            // under those exact names.
            ThreatPrBleedingDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt3, PREGNANT_COMPLICATIONS_PT3.siaThreatPrBleeding));
            this.Connect(ThreatPrBleedingDbcCheckBox);
            ThreatPrDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt3, PREGNANT_COMPLICATIONS_PT3.siaThreatPr));
            this.Connect(ThreatPrDbcCheckBox);
            ThreatPrLateDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt3, PREGNANT_COMPLICATIONS_PT3.siaThreatPrLate));
            this.Connect(ThreatPrLateDbcCheckBox);
            // PrpEarly, PrpUp and PrpAfter are bound in sequence to three attributes. LongDry
            // comes after them as a fourth, independent flag.
            PrpEarlyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt3, PREGNANT_COMPLICATIONS_PT3.siaPrpEarly));
            this.Connect(PrpEarlyDbcCheckBox);
            PrpUpDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt3, PREGNANT_COMPLICATIONS_PT3.siaPrpUp));
            this.Connect(PrpUpDbcCheckBox);
            PrpAfterDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt3, PREGNANT_COMPLICATIONS_PT3.siaPrpAfter));
            this.Connect(PrpAfterDbcCheckBox);
            LongDryDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt3, PREGNANT_COMPLICATIONS_PT3.siaLongDry));
            this.Connect(LongDryDbcCheckBox);
            // MonochorionicDiamniotic, MonochorionicMonoamniotic, DichorionicDiamniotic and
            // PregnancyWithTriple close Pt3. None of them is derived from the MultiplePregnancy
            // flag on the anamnesis Pt2 object.
            MonochorionicDiamnioticDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt3, PREGNANT_COMPLICATIONS_PT3.siaMonochorionicDiamniotic));
            this.Connect(MonochorionicDiamnioticDbcCheckBox);
            MonochorionicMonoamnioticDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt3, PREGNANT_COMPLICATIONS_PT3.siaMonochorionicMonoamniotic));
            this.Connect(MonochorionicMonoamnioticDbcCheckBox);
            DichorionicDiamnioticDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt3, PREGNANT_COMPLICATIONS_PT3.siaDichorionicDiamniotic));
            this.Connect(DichorionicDiamnioticDbcCheckBox);
            PregnancyWithTripleDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt3, PREGNANT_COMPLICATIONS_PT3.siaPregnancyWithTriple));
            this.Connect(PregnancyWithTripleDbcCheckBox);
            // Start of 18 checkboxes bound through silPregnantComplicationsPt4 into
            // PREGNANT_COMPLICATIONS_PT4, the smallest complications block. It opens with the
            // antibody flags AntiAAntibody, AntiBTiter, AntibodyTiterFirst and
            // AntibodyTiterSecond.
            AntiAAntibodyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt4, PREGNANT_COMPLICATIONS_PT4.siaAntiAAntibody));
            this.Connect(AntiAAntibodyDbcCheckBox);
            AntiBTiterDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt4, PREGNANT_COMPLICATIONS_PT4.siaAntiBTiter));
            this.Connect(AntiBTiterDbcCheckBox);
            AntibodyTiterFirstDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt4, PREGNANT_COMPLICATIONS_PT4.siaAntibodyTiterFirst));
            this.Connect(AntibodyTiterFirstDbcCheckBox);
            AntibodyTiterSecondDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt4, PREGNANT_COMPLICATIONS_PT4.siaAntibodyTiterSecond));
            this.Connect(AntibodyTiterSecondDbcCheckBox);
            // RiseIn and ASharp are bound under those exact attribute names, siaRiseIn and
            // siaASharp.
            RiseInDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt4, PREGNANT_COMPLICATIONS_PT4.siaRiseIn));
            this.Connect(RiseInDbcCheckBox);
            ASharpDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt4, PREGNANT_COMPLICATIONS_PT4.siaASharp));
            this.Connect(ASharpDbcCheckBox);
            // PregnancyFourtyTwo, SignsOfInferiority and SignsOfFailure are independent flags.
            // This method computes none of them from a date or a measurement.
            PregnancyFourtyTwoDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt4, PREGNANT_COMPLICATIONS_PT4.siaPregnancyFourtyTwo));
            this.Connect(PregnancyFourtyTwoDbcCheckBox);
            SignsOfInferiorityDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt4, PREGNANT_COMPLICATIONS_PT4.siaSignsOfInferiority));
            this.Connect(SignsOfInferiorityDbcCheckBox);
            SignsOfFailureDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt4, PREGNANT_COMPLICATIONS_PT4.siaSignsOfFailure));
            this.Connect(SignsOfFailureDbcCheckBox);
            // ExcessiveVomit and LowVomiting are two attributes, and this method leaves both free
            // to be set.
            ExcessiveVomitDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt4, PREGNANT_COMPLICATIONS_PT4.siaExcessiveVomit));
            this.Connect(ExcessiveVomitDbcCheckBox);
            LowVomitingDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt4, PREGNANT_COMPLICATIONS_PT4.siaLowVomiting));
            this.Connect(LowVomitingDbcCheckBox);
            // Appendectomy, Cholecystectomy, Laparoscopy, Laparotomy, SalpingoKelifectomy and
            // Hernioplasty are six surgery flags, each with its own attribute.
            AppendectomyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt4, PREGNANT_COMPLICATIONS_PT4.siaAppendectomy));
            this.Connect(AppendectomyDbcCheckBox);
            CholecystectomyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt4, PREGNANT_COMPLICATIONS_PT4.siaCholecystectomy));
            this.Connect(CholecystectomyDbcCheckBox);
            LaparoscopyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt4, PREGNANT_COMPLICATIONS_PT4.siaLaparoscopy));
            this.Connect(LaparoscopyDbcCheckBox);
            LaparotomyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt4, PREGNANT_COMPLICATIONS_PT4.siaLaparotomy));
            this.Connect(LaparotomyDbcCheckBox);
            SalpingoKelifectomyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt4, PREGNANT_COMPLICATIONS_PT4.siaSalpingoKelifectomy));
            this.Connect(SalpingoKelifectomyDbcCheckBox);
            HernioplastyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt4, PREGNANT_COMPLICATIONS_PT4.siaHernioplasty));
            this.Connect(HernioplastyDbcCheckBox);
            // ProlongedImmobilization is the last control bound through
            // silPregnantComplicationsPt4.
            ProlongedImmobilizationDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silPregnantComplicationsPt4, PREGNANT_COMPLICATIONS_PT4.siaProlongedImmobilization));
            this.Connect(ProlongedImmobilizationDbcCheckBox);
            // Start of 26 checkboxes bound through silFetusComplications into FETUS_COMPLICATIONS.
            // Like the sociobiological group, this is a single linked object with no numbered
            // parts.
            ObliqueDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silFetusComplications, FETUS_COMPLICATIONS.siaOblique));
            this.Connect(ObliqueDbcCheckBox);
            TransverseDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silFetusComplications, FETUS_COMPLICATIONS.siaTransverse));
            this.Connect(TransverseDbcCheckBox);
            // MixedGluteal, PureButtock and Foot follow Oblique and Transverse as independent
            // flags. Nothing here limits a record to one of them.
            MixedGlutealDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silFetusComplications, FETUS_COMPLICATIONS.siaMixedGluteal));
            this.Connect(MixedGlutealDbcCheckBox);
            PureButtockDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silFetusComplications, FETUS_COMPLICATIONS.siaPureButtock));
            this.Connect(PureButtockDbcCheckBox);
            FootDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silFetusComplications, FETUS_COMPLICATIONS.siaFoot));
            this.Connect(FootDbcCheckBox);
            // ExcessiveFetal, EarlyFgr and LateFgr are separate attributes. The early and late
            // flags are not exclusive in this method.
            ExcessiveFetalDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silFetusComplications, FETUS_COMPLICATIONS.siaExcessiveFetal));
            this.Connect(ExcessiveFetalDbcCheckBox);
            EarlyFgrDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silFetusComplications, FETUS_COMPLICATIONS.siaEarlyFgr));
            this.Connect(EarlyFgrDbcCheckBox);
            LateFgrDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silFetusComplications, FETUS_COMPLICATIONS.siaLateFgr));
            this.Connect(LateFgrDbcCheckBox);
            // SeverePolyhydramnios, ModeratePolyhydramnios, SevereOligohydramnios and
            // ModerateOligohydramnios are four independent flags, each with its own control.
            SeverePolyhydramniosDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silFetusComplications, FETUS_COMPLICATIONS.siaSeverePolyhydramnios));
            this.Connect(SeverePolyhydramniosDbcCheckBox);
            ModeratePolyhydramniosDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silFetusComplications, FETUS_COMPLICATIONS.siaModeratePolyhydramnios));
            this.Connect(ModeratePolyhydramniosDbcCheckBox);
            SevereOligohydramniosDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silFetusComplications, FETUS_COMPLICATIONS.siaSevereOligohydramnios));
            this.Connect(SevereOligohydramniosDbcCheckBox);
            ModerateOligohydramniosDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silFetusComplications, FETUS_COMPLICATIONS.siaModerateOligohydramnios));
            this.Connect(ModerateOligohydramniosDbcCheckBox);
            // CnsMalformations and MalformationsOther are the fetus-level malformation flags. They
            // sit on a different object from CongenitalMalformations in the sociobiological group.
            CnsMalformationsDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silFetusComplications, FETUS_COMPLICATIONS.siaCnsMalformations));
            this.Connect(CnsMalformationsDbcCheckBox);
            MalformationsOtherDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silFetusComplications, FETUS_COMPLICATIONS.siaMalformationsOther));
            this.Connect(MalformationsOtherDbcCheckBox);
            // NfpcI, NfpkIi and NfpcIii are bound under those exact names. The middle one uses
            // Nfpk in both its control and its attribute, so a search for Nfpc finds only two of
            // the three.
            NfpcIDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silFetusComplications, FETUS_COMPLICATIONS.siaNfpcI));
            this.Connect(NfpcIDbcCheckBox);
            NfpkIiDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silFetusComplications, FETUS_COMPLICATIONS.siaNfpkIi));
            this.Connect(NfpkIiDbcCheckBox);
            NfpcIiiDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silFetusComplications, FETUS_COMPLICATIONS.siaNfpcIii));
            this.Connect(NfpcIiiDbcCheckBox);
            // HemodynamicDisorders, AntenatalDeath, AcuteFetal, DiabeticFetopathy and
            // HemolyticDisease continue FETUS_COMPLICATIONS as separate attributes.
            HemodynamicDisordersDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silFetusComplications, FETUS_COMPLICATIONS.siaHemodynamicDisorders));
            this.Connect(HemodynamicDisordersDbcCheckBox);
            AntenatalDeathDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silFetusComplications, FETUS_COMPLICATIONS.siaAntenatalDeath));
            this.Connect(AntenatalDeathDbcCheckBox);
            AcuteFetalDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silFetusComplications, FETUS_COMPLICATIONS.siaAcuteFetal));
            this.Connect(AcuteFetalDbcCheckBox);
            DiabeticFetopathyDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silFetusComplications, FETUS_COMPLICATIONS.siaDiabeticFetopathy));
            this.Connect(DiabeticFetopathyDbcCheckBox);
            HemolyticDiseaseDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silFetusComplications, FETUS_COMPLICATIONS.siaHemolyticDisease));
            this.Connect(HemolyticDiseaseDbcCheckBox);
            // FetoFetalTransfusion, HydropsFetalis, TwinsDissociating and
            // FetalInterventionsCondition finish the checkbox bindings.
            // FetalInterventionsCondition is the last control bound through silFetusComplications.
            FetoFetalTransfusionDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silFetusComplications, FETUS_COMPLICATIONS.siaFetoFetalTransfusion));
            this.Connect(FetoFetalTransfusionDbcCheckBox);
            HydropsFetalisDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silFetusComplications, FETUS_COMPLICATIONS.siaHydropsFetalis));
            this.Connect(HydropsFetalisDbcCheckBox);
            TwinsDissociatingDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silFetusComplications, FETUS_COMPLICATIONS.siaTwinsDissociating));
            this.Connect(TwinsDissociatingDbcCheckBox);
            FetalInterventionsConditionDbcCheckBox.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.silFetusComplications, FETUS_COMPLICATIONS.siaFetalInterventionsCondition));
            this.Connect(FetalInterventionsConditionDbcCheckBox);
            // The only three-segment Path in the method, and the only one starting from a sip
            // member. It follows sipPregnantDispanserisation from the questionnaire to a
            // PREGNANT_DISPANSERISATION object, then silWomensConsultation to a
            // WOMENS_CONSULTATION object, and ends at sichEthnicGroup. Each segment comes from the
            // class reached by the one before it, so the order of the three arguments matters.
            EthnicGroupDbcComboBoxTbl.SetDataPath(new Path(OBSTETRICS_RISKS_ANKETA.sipPregnantDispanserisation, PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.sichEthnicGroup));
            // This is the last Connect, and nothing runs after it in the method. A control
            // appended below must still follow the same SetDataPath-then-Connect pair.
            this.Connect(EthnicGroupDbcComboBoxTbl);
        }
    }
}
