/*
 * Defines the pregnant risk assessment entity. It is a PREGNANT_PROFILE subclass that keeps yes/no
 * risk flags, integer score sums, option-coded choice fields and a link to a
 * PULMO_AMBULANCE_MOVEMENT_CARD in a Fields collection keyed by name. Each stored value is reached
 * through a typed property that casts Fields[name], and each name has a const string plus a
 * StepString twin used to build attribute paths. Instances come from the static GetInstance
 * overloads or the KernelGetObject factories. Initialize then sets flags to false, sums to zero,
 * most choice fields to the highest code of their option class, and Date to today.
 * GetRequiredAttributes lists related data to load, and InternalValidate requires either a
 * motherhood event or a movement card.
 */
using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Serializable works with the protected SerializationInfo constructor below, which hands the
	/// stored state to PREGNANT_PROFILE.
	/// </summary>
	[Serializable()]
	public class PREGNANT_RISK_ASSESSMENT : PREGNANT_PROFILE
	{
		/// <summary>
		/// The public constructor passes _Entity as the data name, so a plain new instance is tied
		/// to the same entity key that both GetInstance overloads use.
		/// </summary>
		public PREGNANT_RISK_ASSESSMENT() : base(_Entity) { }
		/// <summary>
		/// Takes a caller-chosen data name instead of _Entity; the parameterless KernelGetObject
		/// uses it to carry over the current instance's DataName.
		/// </summary>
		protected PREGNANT_RISK_ASSESSMENT(string DataName) : base(DataName) { }
		/// <summary>
		/// Builds an object for a given description, apartment and primary key; in this class only
		/// the matching KernelGetObject override calls it.
		/// </summary>
		protected PREGNANT_RISK_ASSESSMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected PREGNANT_RISK_ASSESSMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Factory hook overriding the base version, so objects built from a description, apartment
		/// and key are of this subclass rather than a base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PREGNANT_RISK_ASSESSMENT(od, apartment, pkValue);
		}

		/// <summary>
		/// Parameterless factory hook: it creates a fresh object carrying this instance's DataName,
		/// so a data name other than _Entity is kept instead of being reset.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new PREGNANT_RISK_ASSESSMENT(DataName);
		}

		/// <summary>
		/// Each accessor looks up Fields by its name constant and casts the result; if the field
		/// stored under that name has another type, the cast throws InvalidCastException. Flags are
		/// BoolField, the sums are IntField, and IntranatalIncome is a DecimalField.
		/// </summary>
		public BoolField FathersAge { get { return (BoolField)this.Fields[aFathersAge]; } }
		public BoolField FathersBadHabits { get { return (BoolField)this.Fields[aFathersBadHabits]; } }
		public BoolField MaritalStatus { get { return (BoolField)this.Fields[aMaritalStatus]; } }
		public BoolField EmotionalLoads { get { return (BoolField)this.Fields[aEmotionalLoads]; } }
		public BoolField Height { get { return (BoolField)this.Fields[aHeight]; } }
		public BoolField Weight { get { return (BoolField)this.Fields[aWeight]; } }
		public BoolField AbortionsAfterLabor { get { return (BoolField)this.Fields[aAbortionsAfterLabor]; } }
		public BoolField IntrauterineIntervention { get { return (BoolField)this.Fields[aIntrauterineIntervention]; } }
		public BoolField AnomaliesOfChilds { get { return (BoolField)this.Fields[aAnomaliesOfChilds]; } }
		public BoolField NeuralgicDiseases { get { return (BoolField)this.Fields[aNeuralgicDiseases]; } }
		public BoolField WeightOfChilds { get { return (BoolField)this.Fields[aWeightOfChilds]; } }
		public BoolField ScarOnUterus { get { return (BoolField)this.Fields[aScarOnUterus]; } }
		public BoolField UterusTumor { get { return (BoolField)this.Fields[aUterusTumor]; } }
		public BoolField UterusFailure { get { return (BoolField)this.Fields[aUterusFailure]; } }
		public BoolField UterusMalformations { get { return (BoolField)this.Fields[aUterusMalformations]; } }
		public BoolField InflammatoryProcesses { get { return (BoolField)this.Fields[aInflammatoryProcesses]; } }
		public BoolField EctopicPregnancy { get { return (BoolField)this.Fields[aEctopicPregnancy]; } }
		public BoolField KidneysDiseases { get { return (BoolField)this.Fields[aKidneysDiseases]; } }
		public BoolField Coagulopathy { get { return (BoolField)this.Fields[aCoagulopathy]; } }
		public BoolField Myopia { get { return (BoolField)this.Fields[aMyopia]; } }
		public BoolField SpecificInfections { get { return (BoolField)this.Fields[aSpecificInfections]; } }
		public BoolField PositiveLupus { get { return (BoolField)this.Fields[aPositiveLupus]; } }
		public BoolField EarlyToxicosis { get { return (BoolField)this.Fields[aEarlyToxicosis]; } }
		public BoolField PregnantEgemas { get { return (BoolField)this.Fields[aPregnantEgemas]; } }
		public BoolField Preeclampsia { get { return (BoolField)this.Fields[aPreeclampsia]; } }
		public BoolField KidneysExacerbation { get { return (BoolField)this.Fields[aKidneysExacerbation]; } }
		public BoolField ViralInfections { get { return (BoolField)this.Fields[aViralInfections]; } }
		public BoolField Polyhydramnios { get { return (BoolField)this.Fields[aPolyhydramnios]; } }
		public BoolField Waterless { get { return (BoolField)this.Fields[aWaterless]; } }
		public BoolField ChildInMother { get { return (BoolField)this.Fields[aChildInMother]; } }
		public BoolField ManyChilds { get { return (BoolField)this.Fields[aManyChilds]; } }
		public BoolField Repurpose { get { return (BoolField)this.Fields[aRepurpose]; } }
		public BoolField WrongChildPlacement { get { return (BoolField)this.Fields[aWrongChildPlacement]; } }
		public BoolField BiologicalDisease { get { return (BoolField)this.Fields[aBiologicalDisease]; } }
		public BoolField PlacentalInsufficiency { get { return (BoolField)this.Fields[aPlacentalInsufficiency]; } }
		public BoolField ColorWater { get { return (BoolField)this.Fields[aColorWater]; } }
		public BoolField PrenatalWater { get { return (BoolField)this.Fields[aPrenatalWater]; } }
		public BoolField LaborAnomalies { get { return (BoolField)this.Fields[aLaborAnomalies]; } }
		public BoolField Chorioamnionitis { get { return (BoolField)this.Fields[aChorioamnionitis]; } }
		/// <summary>
		/// Initialize sets each of these integer sums to 0; this class has no code that recomputes
		/// them.
		/// </summary>
		public IntField SocBioSum { get { return (IntField)this.Fields[aSocBioSum]; } }
		public IntField AkushGinAnamSum { get { return (IntField)this.Fields[aAkushGinAnamSum]; } }
		public IntField AmnestFactorsSum { get { return (IntField)this.Fields[aAmnestFactorsSum]; } }
		public IntField ExtraGenSum { get { return (IntField)this.Fields[aExtraGenSum]; } }
		public BoolField RecedivDangerOfAbortus { get { return (BoolField)this.Fields[aRecedivDangerOfAbortus]; } }
		public IntField PregnantDiseasesFactorsSum { get { return (IntField)this.Fields[aPregnantDiseasesFactorsSum]; } }
		public IntField ChildSum { get { return (IntField)this.Fields[aChildSum]; } }
		public BoolField PatologyPrelimitPeriod { get { return (BoolField)this.Fields[aPatologyPrelimitPeriod]; } }
		public IntField IntranatalDiseasesSum { get { return (IntField)this.Fields[aIntranatalDiseasesSum]; } }
		public IntField PerinatalFactorsSum { get { return (IntField)this.Fields[aPerinatalFactorsSum]; } }
		/// <summary>
		/// IntranatalIncome is the only DecimalField here, and Initialize gives it no default.
		/// </summary>
		public DecimalField IntranatalIncome { get { return (DecimalField)this.Fields[aIntranatalIncome]; } }
		public BoolField Eclampsia { get { return (BoolField)this.Fields[aEclampsia]; } }
		public IntField SumOfAllDiseases { get { return (IntField)this.Fields[aSumOfAllDiseases]; } }
		/// <summary>
		/// Each choice field holds an int option code from the nested class with the matching
		/// underscore name; MothersAge has such a class but Initialize sets no default for it.
		/// </summary>
		public ChoiceField MothersAge { get { return (ChoiceField)this.Fields[chMothersAge]; } }
		public ChoiceField ProfDiseases { get { return (ChoiceField)this.Fields[chProfDiseases]; } }
		public ChoiceField MothersBadHabits { get { return (ChoiceField)this.Fields[chMothersBadHabits]; } }
		public ChoiceField Parity { get { return (ChoiceField)this.Fields[chParity]; } }
		public ChoiceField Abortions { get { return (ChoiceField)this.Fields[chAbortions]; } }
		public ChoiceField PrematureLabors { get { return (ChoiceField)this.Fields[chPrematureLabors]; } }
		public ChoiceField DeathLabors { get { return (ChoiceField)this.Fields[chDeathLabors]; } }
		public ChoiceField Childness { get { return (ChoiceField)this.Fields[chChildness]; } }
		public ChoiceField AuxiliaryTechnologies { get { return (ChoiceField)this.Fields[chAuxiliaryTechnologies]; } }
		public ChoiceField CardioVascular { get { return (ChoiceField)this.Fields[chCardioVascular]; } }
		public ChoiceField Endocrinopathy { get { return (ChoiceField)this.Fields[chEndocrinopathy]; } }
		public ChoiceField Anemia { get { return (ChoiceField)this.Fields[chAnemia]; } }
		public ChoiceField ATForFosfolypthids { get { return (ChoiceField)this.Fields[chATForFosfolypthids]; } }
		public ChoiceField PreeclampsiaGestoz { get { return (ChoiceField)this.Fields[chPreeclampsiaGestoz]; } }
		public ChoiceField ResusOrAvo { get { return (ChoiceField)this.Fields[chResusOrAvo]; } }
		public ChoiceField Screening { get { return (ChoiceField)this.Fields[chScreening]; } }
		public ChoiceField AFP { get { return (ChoiceField)this.Fields[chAFP]; } }
		public ChoiceField PAPPA { get { return (ChoiceField)this.Fields[chPAPPA]; } }
		public ChoiceField FetalHypotrophy { get { return (ChoiceField)this.Fields[chFetalHypotrophy]; } }
		public ChoiceField KTG { get { return (ChoiceField)this.Fields[chKTG]; } }
		public ChoiceField DeathInNeonatalPeriod { get { return (ChoiceField)this.Fields[chDeathInNeonatalPeriod]; } }
		/// <summary>
		/// Reference to a movement card, stored as the Value of the pPulmoAmbulanceMovementCard
		/// field. The getter's cast lets null through, which InternalValidate relies on to detect a
		/// missing card, but a stored value of any other type throws.
		/// </summary>
		public PULMO_AMBULANCE_MOVEMENT_CARD PulmoAmbulanceMovementCard
		{
			get { return (PULMO_AMBULANCE_MOVEMENT_CARD)this.Fields[pPulmoAmbulanceMovementCard].Value; }
			set { this.Fields[pPulmoAmbulanceMovementCard].Value = value; }
		}

		/// <summary>
		/// Name constants come in pairs: the const string is the key into Fields, and the
		/// StepString wraps the same name for building Path objects. Prefixes group them: a for
		/// plain values, ch for choice fields, p for the card reference. A static readonly field
		/// can use a const declared after it because const values are fixed at compile time, not
		/// during static initialization.
		/// </summary>
		public static readonly StepString siaFathersAge = new StepString(aFathersAge);
		public const string aFathersAge = "FathersAge";
		public static readonly StepString siaFathersBadHabits = new StepString(aFathersBadHabits);
		public const string aFathersBadHabits = "FathersBadHabits";
		public static readonly StepString siaMaritalStatus = new StepString(aMaritalStatus);
		public const string aMaritalStatus = "MaritalStatus";
		public static readonly StepString siaEmotionalLoads = new StepString(aEmotionalLoads);
		public const string aEmotionalLoads = "EmotionalLoads";
		public static readonly StepString siaHeight = new StepString(aHeight);
		public const string aHeight = "Height";
		public static readonly StepString siaWeight = new StepString(aWeight);
		public const string aWeight = "Weight";
		public static readonly StepString siaAbortionsAfterLabor = new StepString(aAbortionsAfterLabor);
		public const string aAbortionsAfterLabor = "AbortionsAfterLabor";
		public static readonly StepString siaIntrauterineIntervention = new StepString(aIntrauterineIntervention);
		public const string aIntrauterineIntervention = "IntrauterineIntervention";
		public static readonly StepString siaAnomaliesOfChilds = new StepString(aAnomaliesOfChilds);
		public const string aAnomaliesOfChilds = "AnomaliesOfChilds";
		public static readonly StepString siaNeuralgicDiseases = new StepString(aNeuralgicDiseases);
		public const string aNeuralgicDiseases = "NeuralgicDiseases";
		public static readonly StepString siaWeightOfChilds = new StepString(aWeightOfChilds);
		public const string aWeightOfChilds = "WeightOfChilds";
		public static readonly StepString siaScarOnUterus = new StepString(aScarOnUterus);
		public const string aScarOnUterus = "ScarOnUterus";
		public static readonly StepString siaUterusTumor = new StepString(aUterusTumor);
		public const string aUterusTumor = "UterusTumor";
		public static readonly StepString siaUterusFailure = new StepString(aUterusFailure);
		public const string aUterusFailure = "UterusFailure";
		public static readonly StepString siaUterusMalformations = new StepString(aUterusMalformations);
		public const string aUterusMalformations = "UterusMalformations";
		public static readonly StepString siaInflammatoryProcesses = new StepString(aInflammatoryProcesses);
		public const string aInflammatoryProcesses = "InflammatoryProcesses";
		public static readonly StepString siaEctopicPregnancy = new StepString(aEctopicPregnancy);
		public const string aEctopicPregnancy = "EctopicPregnancy";
		public static readonly StepString siaKidneysDiseases = new StepString(aKidneysDiseases);
		public const string aKidneysDiseases = "KidneysDiseases";
		public static readonly StepString siaCoagulopathy = new StepString(aCoagulopathy);
		public const string aCoagulopathy = "Coagulopathy";
		public static readonly StepString siaMyopia = new StepString(aMyopia);
		public const string aMyopia = "Myopia";
		public static readonly StepString siaSpecificInfections = new StepString(aSpecificInfections);
		public const string aSpecificInfections = "SpecificInfections";
		public static readonly StepString siaPositiveLupus = new StepString(aPositiveLupus);
		public const string aPositiveLupus = "PositiveLupus";
		public static readonly StepString siaEarlyToxicosis = new StepString(aEarlyToxicosis);
		public const string aEarlyToxicosis = "EarlyToxicosis";
		public static readonly StepString siaPregnantEgemas = new StepString(aPregnantEgemas);
		public const string aPregnantEgemas = "PregnantEgemas";
		public static readonly StepString siaPreeclampsia = new StepString(aPreeclampsia);
		public const string aPreeclampsia = "Preeclampsia";
		public static readonly StepString siaKidneysExacerbation = new StepString(aKidneysExacerbation);
		public const string aKidneysExacerbation = "KidneysExacerbation";
		public static readonly StepString siaViralInfections = new StepString(aViralInfections);
		public const string aViralInfections = "ViralInfections";
		public static readonly StepString siaPolyhydramnios = new StepString(aPolyhydramnios);
		public const string aPolyhydramnios = "Polyhydramnios";
		public static readonly StepString siaWaterless = new StepString(aWaterless);
		public const string aWaterless = "Waterless";
		public static readonly StepString siaChildInMother = new StepString(aChildInMother);
		public const string aChildInMother = "ChildInMother";
		public static readonly StepString siaManyChilds = new StepString(aManyChilds);
		public const string aManyChilds = "ManyChilds";
		public static readonly StepString siaRepurpose = new StepString(aRepurpose);
		public const string aRepurpose = "Repurpose";
		public static readonly StepString siaWrongChildPlacement = new StepString(aWrongChildPlacement);
		public const string aWrongChildPlacement = "WrongChildPlacement";
		public static readonly StepString siaBiologicalDisease = new StepString(aBiologicalDisease);
		public const string aBiologicalDisease = "BiologicalDisease";
		public static readonly StepString siaPlacentalInsufficiency = new StepString(aPlacentalInsufficiency);
		public const string aPlacentalInsufficiency = "PlacentalInsufficiency";
		public static readonly StepString siaColorWater = new StepString(aColorWater);
		public const string aColorWater = "ColorWater";
		public static readonly StepString siaPrenatalWater = new StepString(aPrenatalWater);
		public const string aPrenatalWater = "PrenatalWater";
		public static readonly StepString siaLaborAnomalies = new StepString(aLaborAnomalies);
		public const string aLaborAnomalies = "LaborAnomalies";
		public static readonly StepString siaChorioamnionitis = new StepString(aChorioamnionitis);
		public const string aChorioamnionitis = "Chorioamnionitis";
		/// <summary>
		/// Names of the integer score fields, kept with the other a-prefixed names and paired with
		/// sia StepStrings like the flags.
		/// </summary>
		public static readonly StepString siaSocBioSum = new StepString(aSocBioSum);
		public const string aSocBioSum = "SocBioSum";
		public static readonly StepString siaAkushGinAnamSum = new StepString(aAkushGinAnamSum);
		public const string aAkushGinAnamSum = "AkushGinAnamSum";
		public static readonly StepString siaAmnestFactorsSum = new StepString(aAmnestFactorsSum);
		public const string aAmnestFactorsSum = "AmnestFactorsSum";
		public static readonly StepString siaExtraGenSum = new StepString(aExtraGenSum);
		public const string aExtraGenSum = "ExtraGenSum";
		public static readonly StepString siaRecedivDangerOfAbortus = new StepString(aRecedivDangerOfAbortus);
		public const string aRecedivDangerOfAbortus = "RecedivDangerOfAbortus";
		public static readonly StepString siaPregnantDiseasesFactorsSum = new StepString(aPregnantDiseasesFactorsSum);
		public const string aPregnantDiseasesFactorsSum = "PregnantDiseasesFactorsSum";
		public static readonly StepString siaChildSum = new StepString(aChildSum);
		public const string aChildSum = "ChildSum";
		public static readonly StepString siaPatologyPrelimitPeriod = new StepString(aPatologyPrelimitPeriod);
		public const string aPatologyPrelimitPeriod = "PatologyPrelimitPeriod";
		public static readonly StepString siaIntranatalDiseasesSum = new StepString(aIntranatalDiseasesSum);
		public const string aIntranatalDiseasesSum = "IntranatalDiseasesSum";
		public static readonly StepString siaPerinatalFactorsSum = new StepString(aPerinatalFactorsSum);
		public const string aPerinatalFactorsSum = "PerinatalFactorsSum";
		public static readonly StepString siaIntranatalIncome = new StepString(aIntranatalIncome);
		public const string aIntranatalIncome = "IntranatalIncome";
		public static readonly StepString siaEclampsia = new StepString(aEclampsia);
		public const string aEclampsia = "Eclampsia";
		public static readonly StepString siaSumOfAllDiseases = new StepString(aSumOfAllDiseases);
		public const string aSumOfAllDiseases = "SumOfAllDiseases";
		/// <summary>
		/// Choice field names use the ch prefix and pair with sich StepStrings; each one matches a
		/// nested option class below.
		/// </summary>
		public static readonly StepString sichMothersAge = new StepString(chMothersAge);
		public const string chMothersAge = "MothersAge";
		public static readonly StepString sichProfDiseases = new StepString(chProfDiseases);
		public const string chProfDiseases = "ProfDiseases";
		public static readonly StepString sichMothersBadHabits = new StepString(chMothersBadHabits);
		public const string chMothersBadHabits = "MothersBadHabits";
		public static readonly StepString sichParity = new StepString(chParity);
		public const string chParity = "Parity";
		public static readonly StepString sichAbortions = new StepString(chAbortions);
		public const string chAbortions = "Abortions";
		public static readonly StepString sichPrematureLabors = new StepString(chPrematureLabors);
		public const string chPrematureLabors = "PrematureLabors";
		public static readonly StepString sichDeathLabors = new StepString(chDeathLabors);
		public const string chDeathLabors = "DeathLabors";
		public static readonly StepString sichChildness = new StepString(chChildness);
		public const string chChildness = "Childness";
		public static readonly StepString sichAuxiliaryTechnologies = new StepString(chAuxiliaryTechnologies);
		public const string chAuxiliaryTechnologies = "AuxiliaryTechnologies";
		public static readonly StepString sichCardioVascular = new StepString(chCardioVascular);
		public const string chCardioVascular = "CardioVascular";
		public static readonly StepString sichEndocrinopathy = new StepString(chEndocrinopathy);
		public const string chEndocrinopathy = "Endocrinopathy";
		public static readonly StepString sichAnemia = new StepString(chAnemia);
		public const string chAnemia = "Anemia";
		public static readonly StepString sichATForFosfolypthids = new StepString(chATForFosfolypthids);
		public const string chATForFosfolypthids = "ATForFosfolypthids";
		public static readonly StepString sichPreeclampsiaGestoz = new StepString(chPreeclampsiaGestoz);
		public const string chPreeclampsiaGestoz = "PreeclampsiaGestoz";
		public static readonly StepString sichResusOrAvo = new StepString(chResusOrAvo);
		public const string chResusOrAvo = "ResusOrAvo";
		public static readonly StepString sichScreening = new StepString(chScreening);
		public const string chScreening = "Screening";
		public static readonly StepString sichAFP = new StepString(chAFP);
		public const string chAFP = "AFP";
		public static readonly StepString sichPAPPA = new StepString(chPAPPA);
		public const string chPAPPA = "PAPPA";
		public static readonly StepString sichFetalHypotrophy = new StepString(chFetalHypotrophy);
		public const string chFetalHypotrophy = "FetalHypotrophy";
		public static readonly StepString sichKTG = new StepString(chKTG);
		public const string chKTG = "KTG";
		public static readonly StepString sichDeathInNeonatalPeriod = new StepString(chDeathInNeonatalPeriod);
		public const string chDeathInNeonatalPeriod = "DeathInNeonatalPeriod";
		/// <summary>
		/// Path step for the card reference; the last path in GetRequiredAttributes ends with it.
		/// </summary>
		public static readonly StepString sipPulmoAmbulanceMovementCard = new StepString(pPulmoAmbulanceMovementCard);
		public const string pPulmoAmbulanceMovementCard = "PulmoAmbulanceMovementCard";

		/// <summary>
		/// Human-readable Russian caption for the entity; nothing in this class reads it.
		/// </summary>
		public const string ObjectDescription = "Оценка рисков беременной";
		/// <summary>
		/// Entity key shared by the public constructor, both GetInstance overloads and the StepAs
		/// step in GetRequiredAttributes, so editing it changes all four uses at once.
		/// </summary>
		public const string _Entity = "AKUZ.PREGNANT_RISK_ASSESSMENT";

		/// <summary>
		/// Fills defaults for every flag, every sum, most choice fields and the date of a new
		/// assessment.
		/// </summary>
		protected override void Initialize()
		{
			// Base setup runs first, so any value it assigns to the fields below is then replaced
			// by these defaults.
			base.Initialize();

			// Every yes/no flag starts false. Eclampsia, RecedivDangerOfAbortus and
			// PatologyPrelimitPeriod are set in this block even though their properties sit
			// elsewhere in the declaration list.
			this.FathersAge.Value = false;
			this.FathersBadHabits.Value = false;
			this.MaritalStatus.Value = false;
			this.EmotionalLoads.Value = false;
			this.Height.Value = false;
			this.Weight.Value = false;
			this.AbortionsAfterLabor.Value = false;
			this.IntrauterineIntervention.Value = false;
			this.AnomaliesOfChilds.Value = false;
			this.NeuralgicDiseases.Value = false;
			this.WeightOfChilds.Value = false;
			this.ScarOnUterus.Value = false;
			this.UterusTumor.Value = false;
			this.UterusFailure.Value = false;
			this.UterusMalformations.Value = false;
			this.InflammatoryProcesses.Value = false;
			this.EctopicPregnancy.Value = false;
			this.KidneysDiseases.Value = false;
			this.Coagulopathy.Value = false;
			this.Myopia.Value = false;
			this.SpecificInfections.Value = false;
			this.PositiveLupus.Value = false;
			this.EarlyToxicosis.Value = false;
			this.PregnantEgemas.Value = false;
			this.Preeclampsia.Value = false;
			this.Eclampsia.Value = false;
			this.KidneysExacerbation.Value = false;
			this.ViralInfections.Value = false;
			this.Polyhydramnios.Value = false;
			this.Waterless.Value = false;
			this.ChildInMother.Value = false;
			this.ManyChilds.Value = false;
			this.Repurpose.Value = false;
			this.WrongChildPlacement.Value = false;
			this.BiologicalDisease.Value = false;
			this.RecedivDangerOfAbortus.Value = false;
			this.PlacentalInsufficiency.Value = false;
			this.ColorWater.Value = false;
			this.PrenatalWater.Value = false;
			this.PatologyPrelimitPeriod.Value = false;
			this.LaborAnomalies.Value = false;
			this.Chorioamnionitis.Value = false;
			// Each choice here starts at the largest code its nested class defines. For example,
			// Parity gets _Parity._2, the top of 0..2, and CardioVascular gets _CardioVascular._7,
			// the top of 0..7.
			this.Parity.Value = (int)_Parity._2;
			this.Abortions.Value = (int)_Abortions._3;
			this.PrematureLabors.Value = (int)_PrematureLabors._2;
			this.DeathLabors.Value = (int)_DeathLabors._2;
			this.Childness.Value = (int)_Childness._2;
			this.AuxiliaryTechnologies.Value = (int)_AuxiliaryTechnologies._2;
			this.DeathInNeonatalPeriod.Value = (int)_DeathInNeonatalPeriod._2;
			this.CardioVascular.Value = (int)_CardioVascular._7;
			this.Endocrinopathy.Value = (int)_Endocrinopathy._5;
			this.Anemia.Value = (int)_Anemia._3;
			this.ATForFosfolypthids.Value = (int)_ATForFosfolypthids._2;
			this.PreeclampsiaGestoz.Value = (int)_PreeclampsiaGestoz._3;
			this.ResusOrAvo.Value = (int)_ResusOrAvo._2;
			this.Screening.Value = (int)_Screening._2;
			this.AFP.Value = (int)_AFP._2;
			this.PAPPA.Value = (int)_PAPPA._2;
			this.FetalHypotrophy.Value = (int)_FetalHypotrophy._3;
			this.KTG.Value = (int)_KTG._5;
			// Every score sum starts at zero.
			this.SumOfAllDiseases.Value = 0;
			this.AkushGinAnamSum.Value = 0;
			this.AmnestFactorsSum.Value = 0;
			this.ChildSum.Value = 0;
			this.ExtraGenSum.Value = 0;
			this.IntranatalDiseasesSum.Value = 0;
			this.PerinatalFactorsSum.Value = 0;
			this.PregnantDiseasesFactorsSum.Value = 0;
			this.SocBioSum.Value = 0;
			// ProfDiseases and MothersBadHabits are set to the literal 0; their nested classes
			// define only _1 and _2.
			this.ProfDiseases.Value = 0;
			this.MothersBadHabits.Value = 0;
			// Date keeps only the calendar day of LocalConfiguration.GetDateTime(), because
			// DateTime.Date zeroes the time of day; a 14:35 reading becomes 00:00 of the same day.
			this.Date.Value = LocalConfiguration.GetDateTime().Date;
		}

		/// <summary>
		/// Extends the base list of attribute paths with data from the linked motherhood event and
		/// the card reference. The base collection is added to rather than replaced, so the base
		/// paths come first.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection lResult = base.GetRequiredAttributes(context);
			// Four hops: the motherhood event, its ambulance card, that card's patient, then the
			// patient's birthday.
			lResult.Add(new Path(sipMotherhoodEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
			// Two-step paths from the motherhood event to its marital status choice, ambulance
			// records collection, both habit choices, multiplicity and husband age.
			lResult.Add(new Path(sipMotherhoodEvent, EVENT_BASE.sichMaritalstatus));
			lResult.Add(new Path(sipMotherhoodEvent, AMBULANCE_EVENT.sicAmbulanceRecords));
			lResult.Add(new Path(sipMotherhoodEvent, MOTHERHOOD_EVENT.sichPerniciousHabits));
			lResult.Add(new Path(sipMotherhoodEvent, MOTHERHOOD_EVENT.sichHusbandPerniciousHabits));
			lResult.Add(new Path(sipMotherhoodEvent, MOTHERHOOD_EVENT.siaMultiplicity));
			lResult.Add(new Path(sipMotherhoodEvent, MOTHERHOOD_EVENT.siaHusbandAge));
			// This path opens with a StepAs on _Entity before stepping to the card property.
			lResult.Add(new Path(new StepAs(_Entity), sipPulmoAmbulanceMovementCard));
			return lResult;
		}

		/// <summary>
		/// Adds one rule to the base validation: the assessment must be tied to a motherhood event
		/// or a movement card.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection lResult = base.InternalValidate(context);

			// Raises an error only when both are null. Event set with no card passes, and card set
			// with no event passes. When both are missing, the message is attached to the
			// sipMotherhoodEvent path only, not to the card path.
			if (this.MotherhoodEvent == null && this.PulmoAmbulanceMovementCard == null)
				lResult[this, sipMotherhoodEvent] = "Обязательное поле";

			return lResult;
		}

		/// <summary>
		/// Option codes for Abortions, 0 through 3; Initialize defaults to _3.
		/// </summary>
		public static class _Abortions
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}
		/// <summary>
		/// Option codes for PrematureLabors, 0 through 2; default _2.
		/// </summary>
		public static class _PrematureLabors
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// Option codes for DeathLabors, 0 through 2; default _2.
		/// </summary>
		public static class _DeathLabors
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// Option codes for Parity, 0 through 2; default _2.
		/// </summary>
		public static class _Parity
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// Option codes for Childness, 0 through 2; default _2.
		/// </summary>
		public static class _Childness
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// Option codes for AuxiliaryTechnologies, 0 through 2; default _2.
		/// </summary>
		public static class _AuxiliaryTechnologies
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// Option codes for CardioVascular, 0 through 7; default _7, the widest range of any class
		/// here.
		/// </summary>
		public static class _CardioVascular
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;
		}
		/// <summary>
		/// Option codes for Endocrinopathy, 0 through 5; default _5.
		/// </summary>
		public static class _Endocrinopathy
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		}
		/// <summary>
		/// Option codes for Anemia, 0 through 3; default _3.
		/// </summary>
		public static class _Anemia
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}
		/// <summary>
		/// Option codes for ATForFosfolypthids, 0 through 2; default _2.
		/// </summary>
		public static class _ATForFosfolypthids
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// Option codes for PreeclampsiaGestoz, 0 through 3; default _3.
		/// </summary>
		public static class _PreeclampsiaGestoz
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}
		/// <summary>
		/// Option codes for ResusOrAvo, 0 through 2; default _2.
		/// </summary>
		public static class _ResusOrAvo
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// Option codes for Screening, 0 through 2; default _2.
		/// </summary>
		public static class _Screening
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// Option codes for MothersAge, 0 through 2; Initialize sets none of them.
		/// </summary>
		public static class _MothersAge
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// Codes for ProfDiseases start at 1, and no 0 constant exists, although Initialize stores
		/// 0.
		/// </summary>
		public static class _ProfDiseases
		{
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// Codes for MothersBadHabits likewise cover only 1 and 2, while Initialize stores 0.
		/// </summary>
		public static class _MothersBadHabits
		{
			public const int _1 = 1;
			public const int _2 = 2;
		}

		/// <summary>
		/// Option codes for AFP, 0 through 2; default _2.
		/// </summary>
		public static class _AFP
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		/// <summary>
		/// Option codes for PAPPA, 0 through 2; default _2.
		/// </summary>
		public static class _PAPPA
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		/// <summary>
		/// Option codes for FetalHypotrophy, 0 through 3; default _3.
		/// </summary>
		public static class _FetalHypotrophy
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}

		/// <summary>
		/// Option codes for KTG, 0 through 5; default _5.
		/// </summary>
		public static class _KTG
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
		}

		/// <summary>
		/// Option codes for DeathInNeonatalPeriod, 0 through 2; default _2.
		/// </summary>
		public static class _DeathInNeonatalPeriod
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		/// <summary>
		/// Hides the base static GetInstance, so callers get this type without casting. With no
		/// apartment it calls the global BaseObject.GetInstance; otherwise it calls the apartment's
		/// own GetInstance, both keyed by _Entity with isNew passed unchanged. The cast throws
		/// InvalidCastException if the returned object is of another type.
		/// </summary>
		public static new PREGNANT_RISK_ASSESSMENT GetInstance(
			bool isNew = true,
			Apartment apartment = null
			)
		{
			return apartment == null
			    ? (PREGNANT_RISK_ASSESSMENT)BaseObject.GetInstance(_Entity, isNew)
			    : (PREGNANT_RISK_ASSESSMENT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key the same way: a null apartment goes to BaseObject.GetInstance,
		/// otherwise the apartment resolves _Entity and the key. GetInstance() with no arguments
		/// binds to the isNew overload, because primaryKey has no default; a single bool argument
		/// does too, while any other single argument is taken as a key.
		/// </summary>
		public static new PREGNANT_RISK_ASSESSMENT GetInstance(
			object primaryKey,
			Apartment apartment = null
			)
		{
			return apartment == null
			    ? (PREGNANT_RISK_ASSESSMENT)BaseObject.GetInstance(_Entity, primaryKey)
			    : (PREGNANT_RISK_ASSESSMENT)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
