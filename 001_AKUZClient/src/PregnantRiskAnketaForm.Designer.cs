namespace AKUZ.Client
{
    public partial class PregnantRiskAnketaForm : AKUZDataForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ObstetricsAnamnesisCollapsePanel = new VCLib.Client.DbcCollapsePanel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.OrstFirstDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.OrstSecondDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.OrstThirdDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.FlatPelvisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.TransverselyNarrowedPelvisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PelvisNarrowedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ObliquePelvisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.OtherFormsPelvisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.PrematureBirthMomDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.LowWeightMomBirthDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.LowWeightDadBirthDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.SuperEarlyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EarlyChildbirthDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PrematureBirthDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PelvicTraumaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.RuptureOfUtetrusDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HistoryOfObstetricsBloodDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PurulentSepticDiseasesDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HistoryOfHemotransfusionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ClinicallyNarrowPelvisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.WeakLaborDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DeepTearsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.PrematurePlacentalDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.UterineRuptureDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.FamilyHistoryPreeclampsiaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HypertensiveDisordersDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IntervalBetweenDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HistoryOfPreeclampsiaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HistoryOfEclampsiaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.MultiplePregnancyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PlacentaPreviaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.HistoryOfSIDDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HistoryOfHemoliticIllnessDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PreviousIgrDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.NewbornWeightDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.BirthTraumaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ChromosomalAbnormalitiesDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CongenitalMalformationsPreviousDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.AntenatalFetalDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IntrapartumFetalDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EarlyNeonatalDeathDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.LateNeonatalDeathDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HistoryOfChildDeathDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.MainNetGrid = new VCLib.WinForms.Controls.NetGrid.iGrid();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.EcoDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IcsiDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CryotransferDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DonorEggDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DonorSpermDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SurrogacyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.FrozenEggDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ControlledOvulationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IntrauterineInseminationHusbandDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IntrauterineInseminationDonorDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.MenstrualIrregularitiesDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.MiscarriageDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.OneScarDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.TwoScarsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ThreeScarsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.UterineScarDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CongenitalAnomaliesDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.MyomaAtypicalDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.VaginalAnomaliesDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.LargeFibroidsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SmallFibroidsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PathologyOfUterusDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.AnomaliesOfVulvaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.AdnexalFormationsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ChronicInflammatoryDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ReconstructivePlasticDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PrimaryInfertilityDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.FirstPregnancyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SecondaryInfertilityDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ThreeBirthsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.PrintButton = new VCLib.WinForms.Controls.WinUIButton();
            this.ClearFieldsButton = new VCLib.WinForms.Controls.WinUIButton();
            this.PrefillRiskButton = new VCLib.WinForms.Controls.WinUIButton();
            this.DeleteRiskButton = new VCLib.WinForms.Controls.WinUIButton();
            this.AnketaTypeComboBox = new PriteTra.UI.DbcComboBoxTbl();
            this.label19 = new System.Windows.Forms.Label();
            this.PregnantTermLabel = new PriteTra.UI.DbcLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.PostingDateLabel = new PriteTra.UI.DbcLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.RisksWarningButton = new VCLib.WinForms.Controls.WinUIButton();
            this.RefreshTotalScoreButton = new VCLib.WinForms.Controls.WinUIButton();
            this.ResultLabel = new PriteTra.UI.DbcLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.risksTopPanel = new System.Windows.Forms.Panel();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.FetusComplicationsCollapsePanel = new VCLib.Client.DbcCollapsePanel();
            this.groupBox47 = new System.Windows.Forms.GroupBox();
            this.TwinsDissociatingDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.FetalInterventionsConditionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HydropsFetalisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.AntenatalDeathDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.AcuteFetalDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DiabeticFetopathyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HemolyticDiseaseDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.FetoFetalTransfusionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox46 = new System.Windows.Forms.GroupBox();
            this.NfpcIDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.NfpkIiDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.NfpcIiiDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HemodynamicDisordersDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox45 = new System.Windows.Forms.GroupBox();
            this.CnsMalformationsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.MalformationsOtherDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox44 = new System.Windows.Forms.GroupBox();
            this.SeverePolyhydramniosDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ModeratePolyhydramniosDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SevereOligohydramniosDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ModerateOligohydramniosDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox43 = new System.Windows.Forms.GroupBox();
            this.ExcessiveFetalDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EarlyFgrDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.LateFgrDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox42 = new System.Windows.Forms.GroupBox();
            this.ObliqueDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.TransverseDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.MixedGlutealDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PureButtockDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.FootDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PregnantComplicationsCollapsePanel = new VCLib.Client.DbcCollapsePanel();
            this.groupBox41 = new System.Windows.Forms.GroupBox();
            this.AppendectomyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CholecystectomyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.LaparoscopyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.LaparotomyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SalpingoKelifectomyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HernioplastyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ProlongedImmobilizationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.SignsOfInferiorityDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SignsOfFailureDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.ExcessiveVomitDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.LowVomitingDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PregnancyFourtyTwoDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox38 = new System.Windows.Forms.GroupBox();
            this.AntiAAntibodyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.AntiBTiterDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.AntibodyTiterFirstDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.AntibodyTiterSecondDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.RiseInDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ASharpDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox37 = new System.Windows.Forms.GroupBox();
            this.MonochorionicDiamnioticDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.MonochorionicMonoamnioticDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DichorionicDiamnioticDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PregnancyWithTripleDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.PrpUpDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.ThreatPrLateDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.ThreatPrBleedingDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ThreatPrDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PrpEarlyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PrpAfterDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.LongDryDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.UterusCerclageDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ObstetricPessaryDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ProgesteroneCorrectionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.ThreatenedAbortionBleedingDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ThreatenedAbortionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.UterusLengthLessDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.DCUterineSurgicalDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DCUterineDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.GdmInsulinDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.GdmInsulinNonDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.ThromboembolismDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ThrombosisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ThrombophlebitisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CavaFilterDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.GastrointestinalInfectionsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ChlamydialInfectionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.NonspecificVulvovaginitisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.BacterialVaginosisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.GonorrheaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SepsisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.AsymptomaticBacteriuriaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.GestationalPyelonephritisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.StentingDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.NephrectomyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox39 = new System.Windows.Forms.GroupBox();
            this.TransientIschemicDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IschemicStrokeDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HemorrhagicStrokeDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.OrviLowDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.OrviMiddleDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.OrviHighDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PneumoniaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SuspiciousForCovidDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ProbableCovidDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ConfirmedCovidDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.MildAnemiaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ModerateAnemiaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SevereAnemiaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ThrombocytopeniaLowDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ThrombocytopeniaMiddleDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ThrombocytosisHighDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox40 = new System.Windows.Forms.GroupBox();
            this.CompletePresentationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.MarginalPresentationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.LowPresentationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PartialNonProgressiveDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ProgressivePlacentalDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.BleedingWithPlacentaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PlacentaIngrownDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.IntrahepaticCholestasisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DrugInducedHepatitDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.FattyDegenerationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.EdemaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ProteinuriaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.GestationalArterialDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ModeratePreeclampsiaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SeverePreeclampsiaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EclampsiaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PrimaryTmaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SecondaryTmaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ExrtagenitalCollapsePanel = new VCLib.Client.DbcCollapsePanel();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.HepatitBDcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HepatitBWithoutDcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HivInfectionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.MnInDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.MnsDetectedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CarrierOfStreptococcusDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HivInfectionWithoutDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.TuberculosisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SyphilisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HumanPapillomavirusDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.DiseasesOfSpineDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CoxarthrosisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EndoprostheticsOfJointsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SevereKyphoscoliosisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SymphysiopathyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.BoneInjuryDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.SystemicLupusDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.RheumatoidArthritisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.OtherDiseasesFabricsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.ThyroidDiseaseWithoutDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.NephropathyDiabeticDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DiabetesMellitusDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DiabetesMellitusNotDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ThyroidDiseaseHypoDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ThyroidDiseaseHyperDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ChronicAdrenalDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ObesityIDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ObesityIiDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ObesityIiiDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.UnderweightDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.ArtificialHeartDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ArtificialPacemakerDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PathologyOfValvesWithoutDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PathologyOfValvesDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.RheumaticHeartDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CongenitalHeartDefectsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.OperatedHeartDefectsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ArrhythmiasDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.MyocarditisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CardiomyopathyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ArterialHypertensionIDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ArterialHypertensioniiDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ArterialHypertensionIiiDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.VaricoseVeinsLegsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.VaricoseVeinsGenitalDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ChronicVenousDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HeartFailureDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.ToxicHepatitisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.AcuteInfectiousDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CirrhosisOfLiverDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ChronicHepatitisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ChronicHepatitisWithoutDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CryptogenicHepatitisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.UrolithiasisDiseaseDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.KidneyTransplantDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.UrinaryTractDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.KidneyDiseaseDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.AnomaliesInUrinaryTractDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HistoryOfNephrectomyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SingleKidneyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.GlomerulonephritisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.StenosisNephrostomyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.EyeInjuryDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.MyopiaIDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.MyopiaIiDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.MyopiaIiiDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ChangesInEyesDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HistoryOfDetachmentDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.GlauckDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.BlindnessDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CataractDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.CompensatedRespiratoryPathologyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.RespiratoryPathologyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.BronchialAsthmaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.AmiotrophyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.EpilepsyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.MultipleSclerosisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.TiaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HistoryOfIschemicInsultDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HistoryOfHemorrhagicInsultDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.MyastheniaGravisDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CerebralPalsyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.TraumaticBrainDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HearingLossDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PostTraumaticDiseasesDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CerebralAneurysmsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.VolumetricFormationsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SkullDefectDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.MentalDiseaseDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.WillebrandDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HemophiliaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ThrombophiliaLowRiskDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.FamilyHistoryVtecDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.VLeidenDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ProthorombinG20210ADbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.VMutationsAndProthrombinDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.AntiphospholipidSyndromeDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.AtiiiDeficiencyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ProteinSDeficiencyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ProteinCDeficiencyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.ChronicAnemiaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HemoblastosesDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ChronicHematologicalDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HemolyticAnemiaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.AplasticAnemiaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SickleCellAnemiaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.PreviousVtecDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.PreviousVtecSurgeryDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.CompensationForGastrointestinalDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ExacerbationOfGastrointestinalDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.NonspecificUlcerativeDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CrohnSDiseaseDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.AcuteSurgicalPathologyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SocioBiologicalCollapsePanel = new VCLib.Client.DbcCollapsePanel();
            this.EthnicGroupDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox48 = new System.Windows.Forms.GroupBox();
            this.PoorDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DisabledDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.MarginalLifestyleDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.MigrantsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SuicidalAttemptsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CruelTreatmentDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ParentalRightsDeprivationDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.RadioactiveFactorsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.DailyIntenseDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CaffeineDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ChemicalFactorsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.NicotineAddictionDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.IntravenousDrugDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.HistoryOfNarcologyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.AlcoholismDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.SubstanceAbuseDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.YoungPregnancyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.OverThirtyFiveDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.OverFourtyDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.ConstitutionalShortDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.CongenitalMalformationsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.RhFactorDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.UnregisteredDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.RisksToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.RiskLevelLabel = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.ObstetricsAnamnesisCollapsePanel.InternalPanel.SuspendLayout();
            this.ObstetricsAnamnesisCollapsePanel.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainNetGrid)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.TopPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.FetusComplicationsCollapsePanel.InternalPanel.SuspendLayout();
            this.FetusComplicationsCollapsePanel.SuspendLayout();
            this.groupBox47.SuspendLayout();
            this.groupBox46.SuspendLayout();
            this.groupBox45.SuspendLayout();
            this.groupBox44.SuspendLayout();
            this.groupBox43.SuspendLayout();
            this.groupBox42.SuspendLayout();
            this.PregnantComplicationsCollapsePanel.InternalPanel.SuspendLayout();
            this.PregnantComplicationsCollapsePanel.SuspendLayout();
            this.groupBox41.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox38.SuspendLayout();
            this.groupBox37.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox39.SuspendLayout();
            this.groupBox40.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.ExrtagenitalCollapsePanel.InternalPanel.SuspendLayout();
            this.ExrtagenitalCollapsePanel.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.SocioBiologicalCollapsePanel.InternalPanel.SuspendLayout();
            this.SocioBiologicalCollapsePanel.SuspendLayout();
            this.groupBox48.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ObstetricsAnamnesisCollapsePanel
            // 
            this.ObstetricsAnamnesisCollapsePanel.BottomBorderVisible = true;
            this.ObstetricsAnamnesisCollapsePanel.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.CollapseToggleArrow;
            this.ObstetricsAnamnesisCollapsePanel.CollapsedWhenChecked = false;
            this.ObstetricsAnamnesisCollapsePanel.CollapsePanelCaption = "Акушерско-гинекологический анамнез";
            this.ObstetricsAnamnesisCollapsePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ObstetricsAnamnesisCollapsePanel.Font = new System.Drawing.Font("Segoe UI", 9F);
            // 
            // ObstetricsAnamnesisCollapsePanel.InternalPanel
            // 
            this.ObstetricsAnamnesisCollapsePanel.InternalPanel.AllowDrop = true;
            this.ObstetricsAnamnesisCollapsePanel.InternalPanel.Controls.Add(this.groupBox4);
            this.ObstetricsAnamnesisCollapsePanel.InternalPanel.Controls.Add(this.groupBox8);
            this.ObstetricsAnamnesisCollapsePanel.InternalPanel.Controls.Add(this.groupBox7);
            this.ObstetricsAnamnesisCollapsePanel.InternalPanel.Controls.Add(this.groupBox3);
            this.ObstetricsAnamnesisCollapsePanel.InternalPanel.Controls.Add(this.groupBox2);
            this.ObstetricsAnamnesisCollapsePanel.InternalPanel.Controls.Add(this.MainNetGrid);
            this.ObstetricsAnamnesisCollapsePanel.InternalPanel.Controls.Add(this.groupBox9);
            this.ObstetricsAnamnesisCollapsePanel.InternalPanel.Controls.Add(this.groupBox6);
            this.ObstetricsAnamnesisCollapsePanel.InternalPanel.Controls.Add(this.groupBox5);
            this.ObstetricsAnamnesisCollapsePanel.InternalPanel.Controls.Add(this.groupBox1);
            this.ObstetricsAnamnesisCollapsePanel.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ObstetricsAnamnesisCollapsePanel.InternalPanel.Location = new System.Drawing.Point(0, 22);
            this.ObstetricsAnamnesisCollapsePanel.InternalPanel.Name = "InternalPanel";
            this.ObstetricsAnamnesisCollapsePanel.InternalPanel.Size = new System.Drawing.Size(838, 1078);
            this.ObstetricsAnamnesisCollapsePanel.InternalPanel.TabIndex = 1;
            this.ObstetricsAnamnesisCollapsePanel.Location = new System.Drawing.Point(0, 0);
            this.ObstetricsAnamnesisCollapsePanel.Name = "ObstetricsAnamnesisCollapsePanel";
            this.ObstetricsAnamnesisCollapsePanel.OpenedHeight = 0;
            this.ObstetricsAnamnesisCollapsePanel.Size = new System.Drawing.Size(838, 1103);
            this.ObstetricsAnamnesisCollapsePanel.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.OrstFirstDbcCheckBox);
            this.groupBox4.Controls.Add(this.OrstSecondDbcCheckBox);
            this.groupBox4.Controls.Add(this.OrstThirdDbcCheckBox);
            this.groupBox4.Controls.Add(this.FlatPelvisDbcCheckBox);
            this.groupBox4.Controls.Add(this.TransverselyNarrowedPelvisDbcCheckBox);
            this.groupBox4.Controls.Add(this.PelvisNarrowedDbcCheckBox);
            this.groupBox4.Controls.Add(this.ObliquePelvisDbcCheckBox);
            this.groupBox4.Controls.Add(this.OtherFormsPelvisDbcCheckBox);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(0, 957);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(838, 108);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Анатомическое сужение таза";
            // 
            // OrstFirstDbcCheckBox
            // 
            this.OrstFirstDbcCheckBox.AutoSize = true;
            this.OrstFirstDbcCheckBox.Location = new System.Drawing.Point(24, 27);
            this.OrstFirstDbcCheckBox.Name = "OrstFirstDbcCheckBox";
            this.OrstFirstDbcCheckBox.Size = new System.Drawing.Size(386, 19);
            this.OrstFirstDbcCheckBox.TabIndex = 50;
            this.OrstFirstDbcCheckBox.Text = "ОРСТ 1 степени (истинная конъюгата меньше 11 и больше 9 см) ";
            this.OrstFirstDbcCheckBox.UseVisualStyleBackColor = true;
            this.OrstFirstDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // OrstSecondDbcCheckBox
            // 
            this.OrstSecondDbcCheckBox.AutoSize = true;
            this.OrstSecondDbcCheckBox.Location = new System.Drawing.Point(24, 52);
            this.OrstSecondDbcCheckBox.Name = "OrstSecondDbcCheckBox";
            this.OrstSecondDbcCheckBox.Size = new System.Drawing.Size(386, 19);
            this.OrstSecondDbcCheckBox.TabIndex = 51;
            this.OrstSecondDbcCheckBox.Text = "ОРСТ 2 степени (истинная конъюгата меньше 9 и больше 7.5 см)";
            this.OrstSecondDbcCheckBox.UseVisualStyleBackColor = true;
            this.OrstSecondDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // OrstThirdDbcCheckBox
            // 
            this.OrstThirdDbcCheckBox.AutoSize = true;
            this.OrstThirdDbcCheckBox.Location = new System.Drawing.Point(24, 77);
            this.OrstThirdDbcCheckBox.Name = "OrstThirdDbcCheckBox";
            this.OrstThirdDbcCheckBox.Size = new System.Drawing.Size(323, 19);
            this.OrstThirdDbcCheckBox.TabIndex = 52;
            this.OrstThirdDbcCheckBox.Text = "ОРСТ 3 степени (истинная конъюгата меньше 7.5 см) ";
            this.OrstThirdDbcCheckBox.UseVisualStyleBackColor = true;
            this.OrstThirdDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // FlatPelvisDbcCheckBox
            // 
            this.FlatPelvisDbcCheckBox.AutoSize = true;
            this.FlatPelvisDbcCheckBox.Location = new System.Drawing.Point(446, 27);
            this.FlatPelvisDbcCheckBox.Name = "FlatPelvisDbcCheckBox";
            this.FlatPelvisDbcCheckBox.Size = new System.Drawing.Size(97, 19);
            this.FlatPelvisDbcCheckBox.TabIndex = 53;
            this.FlatPelvisDbcCheckBox.Text = "Плоский таз ";
            this.FlatPelvisDbcCheckBox.UseVisualStyleBackColor = true;
            this.FlatPelvisDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // TransverselyNarrowedPelvisDbcCheckBox
            // 
            this.TransverselyNarrowedPelvisDbcCheckBox.AutoSize = true;
            this.TransverselyNarrowedPelvisDbcCheckBox.Location = new System.Drawing.Point(446, 52);
            this.TransverselyNarrowedPelvisDbcCheckBox.Name = "TransverselyNarrowedPelvisDbcCheckBox";
            this.TransverselyNarrowedPelvisDbcCheckBox.Size = new System.Drawing.Size(173, 19);
            this.TransverselyNarrowedPelvisDbcCheckBox.TabIndex = 54;
            this.TransverselyNarrowedPelvisDbcCheckBox.Text = "Поперечно-суженный таз ";
            this.TransverselyNarrowedPelvisDbcCheckBox.UseVisualStyleBackColor = true;
            this.TransverselyNarrowedPelvisDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // PelvisNarrowedDbcCheckBox
            // 
            this.PelvisNarrowedDbcCheckBox.AutoSize = true;
            this.PelvisNarrowedDbcCheckBox.Location = new System.Drawing.Point(446, 77);
            this.PelvisNarrowedDbcCheckBox.Name = "PelvisNarrowedDbcCheckBox";
            this.PelvisNarrowedDbcCheckBox.Size = new System.Drawing.Size(249, 19);
            this.PelvisNarrowedDbcCheckBox.TabIndex = 55;
            this.PelvisNarrowedDbcCheckBox.Text = "Таз, суженный экзостозами, опухолями ";
            this.PelvisNarrowedDbcCheckBox.UseVisualStyleBackColor = true;
            this.PelvisNarrowedDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // ObliquePelvisDbcCheckBox
            // 
            this.ObliquePelvisDbcCheckBox.AutoSize = true;
            this.ObliquePelvisDbcCheckBox.Location = new System.Drawing.Point(625, 52);
            this.ObliquePelvisDbcCheckBox.Name = "ObliquePelvisDbcCheckBox";
            this.ObliquePelvisDbcCheckBox.Size = new System.Drawing.Size(143, 19);
            this.ObliquePelvisDbcCheckBox.TabIndex = 56;
            this.ObliquePelvisDbcCheckBox.Text = "Кососмещенный таз ";
            this.ObliquePelvisDbcCheckBox.UseVisualStyleBackColor = true;
            this.ObliquePelvisDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // OtherFormsPelvisDbcCheckBox
            // 
            this.OtherFormsPelvisDbcCheckBox.AutoSize = true;
            this.OtherFormsPelvisDbcCheckBox.Location = new System.Drawing.Point(625, 27);
            this.OtherFormsPelvisDbcCheckBox.Name = "OtherFormsPelvisDbcCheckBox";
            this.OtherFormsPelvisDbcCheckBox.Size = new System.Drawing.Size(176, 19);
            this.OtherFormsPelvisDbcCheckBox.TabIndex = 57;
            this.OtherFormsPelvisDbcCheckBox.Text = "Другие формы узкого таза ";
            this.OtherFormsPelvisDbcCheckBox.UseVisualStyleBackColor = true;
            this.OtherFormsPelvisDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.PrematureBirthMomDbcCheckBox);
            this.groupBox8.Controls.Add(this.LowWeightMomBirthDbcCheckBox);
            this.groupBox8.Controls.Add(this.LowWeightDadBirthDbcCheckBox);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox8.Location = new System.Drawing.Point(0, 876);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(838, 81);
            this.groupBox8.TabIndex = 5;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Семейный анамнез";
            // 
            // PrematureBirthMomDbcCheckBox
            // 
            this.PrematureBirthMomDbcCheckBox.AutoSize = true;
            this.PrematureBirthMomDbcCheckBox.Location = new System.Drawing.Point(24, 22);
            this.PrematureBirthMomDbcCheckBox.Name = "PrematureBirthMomDbcCheckBox";
            this.PrematureBirthMomDbcCheckBox.Size = new System.Drawing.Size(280, 19);
            this.PrematureBirthMomDbcCheckBox.TabIndex = 34;
            this.PrematureBirthMomDbcCheckBox.Text = "Преждевременные роды у матери пациентки ";
            this.PrematureBirthMomDbcCheckBox.UseVisualStyleBackColor = true;
            this.PrematureBirthMomDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // LowWeightMomBirthDbcCheckBox
            // 
            this.LowWeightMomBirthDbcCheckBox.AutoSize = true;
            this.LowWeightMomBirthDbcCheckBox.Location = new System.Drawing.Point(24, 47);
            this.LowWeightMomBirthDbcCheckBox.Name = "LowWeightMomBirthDbcCheckBox";
            this.LowWeightMomBirthDbcCheckBox.Size = new System.Drawing.Size(264, 19);
            this.LowWeightMomBirthDbcCheckBox.TabIndex = 35;
            this.LowWeightMomBirthDbcCheckBox.Text = "Маловесность беременной при рождении ";
            this.LowWeightMomBirthDbcCheckBox.UseVisualStyleBackColor = true;
            this.LowWeightMomBirthDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // LowWeightDadBirthDbcCheckBox
            // 
            this.LowWeightDadBirthDbcCheckBox.AutoSize = true;
            this.LowWeightDadBirthDbcCheckBox.Location = new System.Drawing.Point(325, 47);
            this.LowWeightDadBirthDbcCheckBox.Name = "LowWeightDadBirthDbcCheckBox";
            this.LowWeightDadBirthDbcCheckBox.Size = new System.Drawing.Size(268, 19);
            this.LowWeightDadBirthDbcCheckBox.TabIndex = 36;
            this.LowWeightDadBirthDbcCheckBox.Text = "Маловесность отца ребенка при рождении ";
            this.LowWeightDadBirthDbcCheckBox.UseVisualStyleBackColor = true;
            this.LowWeightDadBirthDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label4);
            this.groupBox7.Controls.Add(this.SuperEarlyDbcCheckBox);
            this.groupBox7.Controls.Add(this.EarlyChildbirthDbcCheckBox);
            this.groupBox7.Controls.Add(this.PrematureBirthDbcCheckBox);
            this.groupBox7.Controls.Add(this.PelvicTraumaDbcCheckBox);
            this.groupBox7.Controls.Add(this.RuptureOfUtetrusDbcCheckBox);
            this.groupBox7.Controls.Add(this.HistoryOfObstetricsBloodDbcCheckBox);
            this.groupBox7.Controls.Add(this.PurulentSepticDiseasesDbcCheckBox);
            this.groupBox7.Controls.Add(this.HistoryOfHemotransfusionDbcCheckBox);
            this.groupBox7.Controls.Add(this.ClinicallyNarrowPelvisDbcCheckBox);
            this.groupBox7.Controls.Add(this.WeakLaborDbcCheckBox);
            this.groupBox7.Controls.Add(this.DeepTearsDbcCheckBox);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox7.Location = new System.Drawing.Point(0, 739);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(838, 137);
            this.groupBox7.TabIndex = 4;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Осложнения предыдущих родоразрешений";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label4.Location = new System.Drawing.Point(21, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 15);
            this.label4.TabIndex = 6;
            this.label4.Text = "В анамнезе:";
            // 
            // SuperEarlyDbcCheckBox
            // 
            this.SuperEarlyDbcCheckBox.AutoSize = true;
            this.SuperEarlyDbcCheckBox.Location = new System.Drawing.Point(102, 23);
            this.SuperEarlyDbcCheckBox.Name = "SuperEarlyDbcCheckBox";
            this.SuperEarlyDbcCheckBox.Size = new System.Drawing.Size(212, 19);
            this.SuperEarlyDbcCheckBox.TabIndex = 28;
            this.SuperEarlyDbcCheckBox.Text = "Сверхранние роды (22-27 недель)";
            this.SuperEarlyDbcCheckBox.UseVisualStyleBackColor = true;
            this.SuperEarlyDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // EarlyChildbirthDbcCheckBox
            // 
            this.EarlyChildbirthDbcCheckBox.AutoSize = true;
            this.EarlyChildbirthDbcCheckBox.Location = new System.Drawing.Point(325, 23);
            this.EarlyChildbirthDbcCheckBox.Name = "EarlyChildbirthDbcCheckBox";
            this.EarlyChildbirthDbcCheckBox.Size = new System.Drawing.Size(179, 19);
            this.EarlyChildbirthDbcCheckBox.TabIndex = 29;
            this.EarlyChildbirthDbcCheckBox.Text = "Ранние роды (28-33 недель)";
            this.EarlyChildbirthDbcCheckBox.UseVisualStyleBackColor = true;
            this.EarlyChildbirthDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // PrematureBirthDbcCheckBox
            // 
            this.PrematureBirthDbcCheckBox.AutoSize = true;
            this.PrematureBirthDbcCheckBox.Location = new System.Drawing.Point(529, 23);
            this.PrematureBirthDbcCheckBox.Name = "PrematureBirthDbcCheckBox";
            this.PrematureBirthDbcCheckBox.Size = new System.Drawing.Size(248, 19);
            this.PrematureBirthDbcCheckBox.TabIndex = 30;
            this.PrematureBirthDbcCheckBox.Text = "Преждевременные роды (34-37 недель) ";
            this.PrematureBirthDbcCheckBox.UseVisualStyleBackColor = true;
            this.PrematureBirthDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // PelvicTraumaDbcCheckBox
            // 
            this.PelvicTraumaDbcCheckBox.AutoSize = true;
            this.PelvicTraumaDbcCheckBox.Location = new System.Drawing.Point(24, 48);
            this.PelvicTraumaDbcCheckBox.Name = "PelvicTraumaDbcCheckBox";
            this.PelvicTraumaDbcCheckBox.Size = new System.Drawing.Size(138, 19);
            this.PelvicTraumaDbcCheckBox.TabIndex = 31;
            this.PelvicTraumaDbcCheckBox.Text = "Травма таза в родах ";
            this.PelvicTraumaDbcCheckBox.UseVisualStyleBackColor = true;
            this.PelvicTraumaDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // RuptureOfUtetrusDbcCheckBox
            // 
            this.RuptureOfUtetrusDbcCheckBox.AutoSize = true;
            this.RuptureOfUtetrusDbcCheckBox.Location = new System.Drawing.Point(262, 48);
            this.RuptureOfUtetrusDbcCheckBox.Name = "RuptureOfUtetrusDbcCheckBox";
            this.RuptureOfUtetrusDbcCheckBox.Size = new System.Drawing.Size(146, 19);
            this.RuptureOfUtetrusDbcCheckBox.TabIndex = 32;
            this.RuptureOfUtetrusDbcCheckBox.Text = "Разрыв матки в родах";
            this.RuptureOfUtetrusDbcCheckBox.UseVisualStyleBackColor = true;
            this.RuptureOfUtetrusDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // HistoryOfObstetricsBloodDbcCheckBox
            // 
            this.HistoryOfObstetricsBloodDbcCheckBox.AutoSize = true;
            this.HistoryOfObstetricsBloodDbcCheckBox.Location = new System.Drawing.Point(529, 48);
            this.HistoryOfObstetricsBloodDbcCheckBox.Name = "HistoryOfObstetricsBloodDbcCheckBox";
            this.HistoryOfObstetricsBloodDbcCheckBox.Size = new System.Drawing.Size(239, 19);
            this.HistoryOfObstetricsBloodDbcCheckBox.TabIndex = 33;
            this.HistoryOfObstetricsBloodDbcCheckBox.Text = "Акушерское кровотечение в анамнезе";
            this.HistoryOfObstetricsBloodDbcCheckBox.UseVisualStyleBackColor = true;
            this.HistoryOfObstetricsBloodDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // PurulentSepticDiseasesDbcCheckBox
            // 
            this.PurulentSepticDiseasesDbcCheckBox.AutoSize = true;
            this.PurulentSepticDiseasesDbcCheckBox.Location = new System.Drawing.Point(24, 73);
            this.PurulentSepticDiseasesDbcCheckBox.Name = "PurulentSepticDiseasesDbcCheckBox";
            this.PurulentSepticDiseasesDbcCheckBox.Size = new System.Drawing.Size(217, 19);
            this.PurulentSepticDiseasesDbcCheckBox.TabIndex = 34;
            this.PurulentSepticDiseasesDbcCheckBox.Text = "Гнойно-септические заболевания ";
            this.PurulentSepticDiseasesDbcCheckBox.UseVisualStyleBackColor = true;
            this.PurulentSepticDiseasesDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // HistoryOfHemotransfusionDbcCheckBox
            // 
            this.HistoryOfHemotransfusionDbcCheckBox.AutoSize = true;
            this.HistoryOfHemotransfusionDbcCheckBox.Location = new System.Drawing.Point(262, 73);
            this.HistoryOfHemotransfusionDbcCheckBox.Name = "HistoryOfHemotransfusionDbcCheckBox";
            this.HistoryOfHemotransfusionDbcCheckBox.Size = new System.Drawing.Size(185, 19);
            this.HistoryOfHemotransfusionDbcCheckBox.TabIndex = 35;
            this.HistoryOfHemotransfusionDbcCheckBox.Text = "Гемотрансфузия в анамнезе ";
            this.HistoryOfHemotransfusionDbcCheckBox.UseVisualStyleBackColor = true;
            this.HistoryOfHemotransfusionDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // ClinicallyNarrowPelvisDbcCheckBox
            // 
            this.ClinicallyNarrowPelvisDbcCheckBox.AutoSize = true;
            this.ClinicallyNarrowPelvisDbcCheckBox.Location = new System.Drawing.Point(529, 73);
            this.ClinicallyNarrowPelvisDbcCheckBox.Name = "ClinicallyNarrowPelvisDbcCheckBox";
            this.ClinicallyNarrowPelvisDbcCheckBox.Size = new System.Drawing.Size(149, 19);
            this.ClinicallyNarrowPelvisDbcCheckBox.TabIndex = 36;
            this.ClinicallyNarrowPelvisDbcCheckBox.Text = "Клинически узкий таз ";
            this.ClinicallyNarrowPelvisDbcCheckBox.UseVisualStyleBackColor = true;
            this.ClinicallyNarrowPelvisDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // WeakLaborDbcCheckBox
            // 
            this.WeakLaborDbcCheckBox.AutoSize = true;
            this.WeakLaborDbcCheckBox.Location = new System.Drawing.Point(529, 98);
            this.WeakLaborDbcCheckBox.Name = "WeakLaborDbcCheckBox";
            this.WeakLaborDbcCheckBox.Size = new System.Drawing.Size(208, 19);
            this.WeakLaborDbcCheckBox.TabIndex = 37;
            this.WeakLaborDbcCheckBox.Text = "Слабость родовой деятельности ";
            this.WeakLaborDbcCheckBox.UseVisualStyleBackColor = true;
            this.WeakLaborDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // DeepTearsDbcCheckBox
            // 
            this.DeepTearsDbcCheckBox.AutoSize = true;
            this.DeepTearsDbcCheckBox.Location = new System.Drawing.Point(24, 98);
            this.DeepTearsDbcCheckBox.Name = "DeepTearsDbcCheckBox";
            this.DeepTearsDbcCheckBox.Size = new System.Drawing.Size(361, 19);
            this.DeepTearsDbcCheckBox.TabIndex = 38;
            this.DeepTearsDbcCheckBox.Text = "Глубокие разрывы мягких тканей родовых путей (3 степени)";
            this.DeepTearsDbcCheckBox.UseVisualStyleBackColor = true;
            this.DeepTearsDbcCheckBox.CheckedChanged += new System.EventHandler(this.FirstPregnancyDbcCheckBox_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.PrematurePlacentalDbcCheckBox);
            this.groupBox3.Controls.Add(this.UterineRuptureDbcCheckBox);
            this.groupBox3.Controls.Add(this.FamilyHistoryPreeclampsiaDbcCheckBox);
            this.groupBox3.Controls.Add(this.HypertensiveDisordersDbcCheckBox);
            this.groupBox3.Controls.Add(this.IntervalBetweenDbcCheckBox);
            this.groupBox3.Controls.Add(this.HistoryOfPreeclampsiaDbcCheckBox);
            this.groupBox3.Controls.Add(this.HistoryOfEclampsiaDbcCheckBox);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
        }
    }
}
