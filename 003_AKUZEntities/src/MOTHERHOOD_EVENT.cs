/*
 * Defines the persisted record for a pregnant woman's individual card, an ambulance-event subtype
 * whose data lives in the inherited Fields collection rather than in C# fields. Each typed
 * property looks up a field by one of the name constants and casts it to the matching field class,
 * or casts the field's Value for references. The StepString copies of those names become path
 * steps, both for the attribute list returned during validation and as the key of a validation
 * error. Small constant classes give bit values that the service properties test against choice
 * fields. Initialize writes the defaults for a new record, including zeroing those choice fields
 * so every flag test starts out false.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Индивидуальная карта беременной
	/// </summary>
	[Serializable()]
	public class MOTHERHOOD_EVENT : AMBULANCE_EVENT
	{

		#region ' Constants '

		/// <summary>
		/// Attribute names (a prefix) are keys into Fields for the scalar string, int, bool and
		/// date properties below. Each property casts whatever Fields returns under its key, so a
		/// constant's text must match the name the Fields collection holds for that attribute and
		/// the field class the property expects. Otherwise the lookup or the cast fails at run time
		/// rather than at compile time.
		/// </summary>
		public const string aPassportNumber = "PassportNumber";
		public const string aBirthCertificateNumber = "BirthCertificateNumber";
		public const string aMaternityLeave = "MaternityLeave";
		public const string aFIOHusband = "FIOHusband";
		public const string aHusbandWorkplace = "HusbandWorkplace";
		public const string aHusbandSpecialty = "HusbandSpecialty";
		public const string aPhoneHusband = "PhoneHusband";
		public const string aHemotransfused = "Hemotransfused";
		public const string aBotkinsDisease = "BotkinsDisease";
		public const string aPediculosis = "Pediculosis";
		public const string aVenerealDiseases = "VenerealDiseases";
		public const string aHereditaryDiseases = "HereditaryDiseases";
		public const string aDiabetesMellitus = "DiabetesMellitus";
		public const string aStateGastrAndIPU = "StateGastrAndIPU";
		public const string aFirstMenstruation = "FirstMenstruation";
		public const string aFirstMenstruationDays = "FirstMenstruationDays";
		public const string aMenstruationRegularity = "MenstruationRegularity";
		public const string aMenstruationPain = "MenstruationPain";
		public const string aLastDateMenstruationBegin = "LastDateMenstruationBegin";
		public const string aFetalMovementsDate = "FetalMovementsDate";
		public const string aMaternityLeaveWith = "MaternityLeaveWith";
		public const string aPreviouslyCarriedDiseases = "PreviouslyCarriedDiseases";
		public const string aLastDateMenstruationEnd = "LastDateMenstruationEnd";
		public const string aSexualLife = "SexualLife";
		public const string aHusbandHealthStatus = "HusbandHealthStatus";
		public const string aHusbandHeredity = "HusbandHeredity";
		public const string aLightWork = "LightWork";
		public const string aThrombophilicAnamnesis = "ThrombophilicAnamnesis";
		public const string aHepatitis = "Hepatitis";
		public const string aPerikontseptPreparation = "PerikontseptPreparation";
		public const string aPregnancyNumber = "PregnancyNumber";
		public const string aDeliveryNumber = "DeliveryNumber";
		public const string aPastIllnesses = "PastIllnesses";
		public const string aRegularMens = "RegularMens";
		public const string aFeaturesMens = "FeaturesMens";
		public const string aReRegistration = "ReRegistration";
		public const string aTuberculosis = "Tuberculosis";
		public const string aOncoDisease = "OncoDisease";
		public const string aGynecologicalDiseases = "GynecologicalDiseases";
		public const string aMensesEstablished = "MensesEstablished";
		public const string aMultiplicity = "Multiplicity";
		public const string aMostProbableDDO = "MostProbableDDO";
		public const string aMostProbableChildbirth = "MostProbableChildbirth";
		public const string aHusbandAge = "HusbandAge";
		public const string aWorkPlace = "WorkPlace";
		public const string aOccupation = "Occupation";
		public const string aBirthCertificateDate = "BirthCertificateDate";
		public const string aSomaticDiseases = "SomaticDiseases";
		public const string aOccupationalHazards = "OccupationalHazards";
		public const string aAnotherInfections = "AnotherInfections";
		public const string aSmokingPeriod = "SmokingPeriod";
		public const string aAlcoholType = "AlcoholType";
		public const string aAlcoholAmount = "AlcoholAmount";
		public const string aDrugName = "DrugName";
		public const string aHusbandHeight = "HusbandHeight";
		public const string aHusbandWeight = "HusbandWeight";
		public const string aHusbandBodyMassIndex = "HusbandBodyMassIndex";
		public const string aHusbandFluorographyDate = "HusbandFluorographyDate";
		public const string aHusbandFluorographyResult = "HusbandFluorographyResult";
		public const string aHusbandChronicDiseases = "HusbandChronicDiseases";
		public const string aHusbandSTI = "HusbandSTI";
		public const string aHusbandAnotherInfections = "HusbandAnotherInfections";
		public const string aFetusCount = "FetusCount";

		/// <summary>
		/// Names of choice fields (ch prefix), cast to ChoiceField by their properties. Their
		/// integer Value is tested with the mask classes further down.
		/// </summary>
		public const string chPerniciousHabits = "PerniciousHabits";
		public const string chTypePregnancy = "TypePregnancy";
		public const string chHusbandPerniciousHabits = "HusbandPerniciousHabits";
		public const string chMenstruationVolume = "MenstruationVolume";
		public const string chWorkCondition = "WorkCondition";
		public const string chSociallySignificantInfections = "SociallySignificantInfections";
		public const string chSmokingAmount = "SmokingAmount";
		public const string chDrinkingPeriod = "DrinkingPeriod";
		public const string chHusbandVaccinations = "HusbandVaccinations";
		public const string chHusbandSociallySignificantInfections = "HusbandSociallySignificantInfections";

		/// <summary>
		/// Names of reference fields (p prefix). The properties cast their Value to ENUMS or
		/// LPU_MAIN instead of returning the field object.
		/// </summary>
		public const string pHusbandBloodGroup = "HusbandBloodGroup";
		public const string pHusbandRhesus_factor = "HusbandRhesus_factor";
		public const string pBirthCertificateLpu = "BirthCertificateLpu";
		public const string pDeliveryLpu = "DeliveryLpu";
		public const string pChildAttachmentLpu = "ChildAttachmentLpu";
		public const string pBloodGroup = "BloodGroup";
		public const string pRhesus_factor = "Rhesus_factor";

		/// <summary>
		/// Name of the single linked object (l prefix) exposed through ChildbirthInformation.
		/// </summary>
		public const string lChildbirthInformation = "ChildbirthInformation";

		/// <summary>
		/// Names of child collections (c prefix). Each property casts the field found under the
		/// name to ChildList.
		/// </summary>
		public const string cPregnanciesInformations = "PregnanciesInformations";
		public const string cFluorographyFamilyMemberss = "FluorographyFamilyMemberss";
		public const string cPerinatalCards = "PerinatalCards";
		public const string cPregnantLocationHistorys = "PregnantLocationHistorys";
		public const string cNewbornInformations = "NewbornInformations";
		public const string cPregnantRiskFactorss = "PregnantRiskFactorss";
		public const string cEpicrisisOfPrenatalMaternityLeaves = "EpicrisisOfPrenatalMaternityLeaves";
		public const string cPregnantRecords = "PregnantRecords";
		public const string cPregnantProfiles = "PregnantProfiles";
		public const string cPregnantRecomendations = "PregnantRecomendations";
		public const string cPregnantAntiRhesusIgs = "PregnantAntiRhesusIgs";
		public const string cPregnantAllergicAnamnesiss = "PregnantAllergicAnamnesiss";
		public const string cHighObstetricRisks = "HighObstetricRisks";
		public const string cUterusScarInformations = "UterusScarInformations";
		public const string cContraceptions = "Contraceptions";
		public const string cPregnantVaccinationsInfos = "PregnantVaccinationsInfos";
		public const string cObstetricRisks = "ObstetricRisks";

		/// <summary>
		/// Human-readable caption of the entity. No member shown here reads it.
		/// </summary>
		public const string ObjectDescription = "Индивидуальная карта беременной";
		/// <summary>
		/// Entity name handed to the base class by the public constructor and to both GetInstance
		/// overloads. Those overloads cast the result to MOTHERHOOD_EVENT, so a name that resolves
		/// to another type makes them throw InvalidCastException.
		/// </summary>
		public const string _Entity = "AKUZ.MOTHERHOOD_EVENT";

		#endregion

		#region ' steps '

		/// <summary>
		/// Path steps built from the same texts as the a-prefixed constants. Each literal repeats
		/// its constant instead of referencing it, so a rename has to change both places.
		/// siaAnotherInfections is the one that GetRequiredAttributes and InternalValidate use.
		/// </summary>
		public static readonly StepString siaPassportNumber = new StepString("PassportNumber");
		public static readonly StepString siaBirthCertificateNumber = new StepString("BirthCertificateNumber");
		public static readonly StepString siaMaternityLeave = new StepString("MaternityLeave");
		public static readonly StepString siaFIOHusband = new StepString("FIOHusband");
		public static readonly StepString siaHusbandWorkplace = new StepString("HusbandWorkplace");
		public static readonly StepString siaHusbandSpecialty = new StepString("HusbandSpecialty");
		public static readonly StepString siaPhoneHusband = new StepString("PhoneHusband");
		public static readonly StepString siaHemotransfused = new StepString("Hemotransfused");
		public static readonly StepString siaBotkinsDisease = new StepString("BotkinsDisease");
		public static readonly StepString siaPediculosis = new StepString("Pediculosis");
		public static readonly StepString siaVenerealDiseases = new StepString("VenerealDiseases");
		public static readonly StepString siaHereditaryDiseases = new StepString("HereditaryDiseases");
		public static readonly StepString siaDiabetesMellitus = new StepString("DiabetesMellitus");
		public static readonly StepString siaStateGastrAndIPU = new StepString("StateGastrAndIPU");
		public static readonly StepString siaFirstMenstruation = new StepString("FirstMenstruation");
		public static readonly StepString siaFirstMenstruationDays = new StepString("FirstMenstruationDays");
		public static readonly StepString siaMenstruationRegularity = new StepString("MenstruationRegularity");
		public static readonly StepString siaMenstruationPain = new StepString("MenstruationPain");
		public static readonly StepString siaLastDateMenstruationBegin = new StepString("LastDateMenstruationBegin");
		public static readonly StepString siaFetalMovementsDate = new StepString("FetalMovementsDate");
		public static readonly StepString siaMaternityLeaveWith = new StepString("MaternityLeaveWith");
		public static readonly StepString siaPreviouslyCarriedDiseases = new StepString("PreviouslyCarriedDiseases");
		public static readonly StepString siaLastDateMenstruationEnd = new StepString("LastDateMenstruationEnd");
		public static readonly StepString siaSexualLife = new StepString("SexualLife");
		public static readonly StepString siaHusbandHealthStatus = new StepString("HusbandHealthStatus");
		public static readonly StepString siaHusbandHeredity = new StepString("HusbandHeredity");
		public static readonly StepString siaLightWork = new StepString("LightWork");
		public static readonly StepString siaThrombophilicAnamnesis = new StepString("ThrombophilicAnamnesis");
		public static readonly StepString siaHepatitis = new StepString("Hepatitis");
		public static readonly StepString siaPerikontseptPreparation = new StepString("PerikontseptPreparation");
		public static readonly StepString siaPregnancyNumber = new StepString("PregnancyNumber");
		public static readonly StepString siaDeliveryNumber = new StepString("DeliveryNumber");
		public static readonly StepString siaPastIllnesses = new StepString("PastIllnesses");
		public static readonly StepString siaRegularMens = new StepString("RegularMens");
		public static readonly StepString siaFeaturesMens = new StepString("FeaturesMens");
		public static readonly StepString siaReRegistration = new StepString("ReRegistration");
		public static readonly StepString siaTuberculosis = new StepString("Tuberculosis");
		public static readonly StepString siaOncoDisease = new StepString("OncoDisease");
		public static readonly StepString siaGynecologicalDiseases = new StepString("GynecologicalDiseases");
		public static readonly StepString siaMensesEstablished = new StepString("MensesEstablished");
		public static readonly StepString siaMultiplicity = new StepString("Multiplicity");
		public static readonly StepString siaMostProbableDDO = new StepString("MostProbableDDO");
		public static readonly StepString siaMostProbableChildbirth = new StepString("MostProbableChildbirth");
		public static readonly StepString siaHusbandAge = new StepString("HusbandAge");
		public static readonly StepString siaWorkPlace = new StepString("WorkPlace");
		public static readonly StepString siaOccupation = new StepString("Occupation");
		public static readonly StepString siaBirthCertificateDate = new StepString("BirthCertificateDate");
		public static readonly StepString siaSomaticDiseases = new StepString("SomaticDiseases");
		public static readonly StepString siaOccupationalHazards = new StepString("OccupationalHazards");
		public static readonly StepString siaAnotherInfections = new StepString("AnotherInfections");
		public static readonly StepString siaSmokingPeriod = new StepString("SmokingPeriod");
		public static readonly StepString siaAlcoholType = new StepString("AlcoholType");
		public static readonly StepString siaAlcoholAmount = new StepString("AlcoholAmount");
		public static readonly StepString siaDrugName = new StepString("DrugName");
		public static readonly StepString siaHusbandHeight = new StepString("HusbandHeight");
		public static readonly StepString siaHusbandWeight = new StepString("HusbandWeight");
		public static readonly StepString siaHusbandBodyMassIndex = new StepString("HusbandBodyMassIndex");
		public static readonly StepString siaHusbandFluorographyDate = new StepString("HusbandFluorographyDate");
		public static readonly StepString siaHusbandFluorographyResult = new StepString("HusbandFluorographyResult");
		public static readonly StepString siaHusbandChronicDiseases = new StepString("HusbandChronicDiseases");
		public static readonly StepString siaHusbandSTI = new StepString("HusbandSTI");
		public static readonly StepString siaHusbandAnotherInfections = new StepString("HusbandAnotherInfections");
		public static readonly StepString siaFetusCount = new StepString("FetusCount");
		
		/// <summary>
		/// Steps for the choice fields. sichSociallySignificantInfections is listed among the
		/// attributes required during validation.
		/// </summary>
		public static readonly StepString sichPerniciousHabits = new StepString("PerniciousHabits");
		public static readonly StepString sichTypePregnancy = new StepString("TypePregnancy");
		public static readonly StepString sichHusbandPerniciousHabits = new StepString("HusbandPerniciousHabits");
		public static readonly StepString sichMenstruationVolume = new StepString("MenstruationVolume");
		public static readonly StepString sichWorkCondition = new StepString("WorkCondition");
		public static readonly StepString sichSociallySignificantInfections = new StepString("SociallySignificantInfections");
		public static readonly StepString sichSmokingAmount = new StepString("SmokingAmount");
		public static readonly StepString sichDrinkingPeriod = new StepString("DrinkingPeriod");
		public static readonly StepString sichHusbandVaccinations = new StepString("HusbandVaccinations");
		public static readonly StepString sichHusbandSociallySignificantInfections = new StepString("HusbandSociallySignificantInfections");

		/// <summary>
		/// Steps for the reference fields, matching the p-prefixed names one to one.
		/// </summary>
		public static readonly StepString sipHusbandBloodGroup = new StepString("HusbandBloodGroup");
		public static readonly StepString sipHusbandRhesus_factor = new StepString("HusbandRhesus_factor");
		public static readonly StepString sipBirthCertificateLpu = new StepString("BirthCertificateLpu");
		public static readonly StepString sipDeliveryLpu = new StepString("DeliveryLpu");
		public static readonly StepString sipChildAttachmentLpu = new StepString("ChildAttachmentLpu");
		public static readonly StepString sipBloodGroup = new StepString("BloodGroup");
		public static readonly StepString sipRhesus_factor = new StepString("Rhesus_factor");

		/// <summary>
		/// Step for the single linked childbirth object.
		/// </summary>
		public static readonly StepString silChildbirthInformation = new StepString("ChildbirthInformation");
		
		/// <summary>
		/// Steps for the child collections. sicEpicrisisOfPrenatalMaternityLeaves is the first step
		/// of a two-step path in GetRequiredAttributes.
		/// </summary>
		public static readonly StepString sicPregnanciesInformations = new StepString("PregnanciesInformations");
		public static readonly StepString sicFluorographyFamilyMemberss = new StepString("FluorographyFamilyMemberss");
		public static readonly StepString sicPerinatalCards = new StepString("PerinatalCards");
		public static readonly StepString sicPregnantLocationHistorys = new StepString("PregnantLocationHistorys");
		public static readonly StepString sicNewbornInformations = new StepString("NewbornInformations");
		public static readonly StepString sicPregnantRiskFactorss = new StepString("PregnantRiskFactorss");
		public static readonly StepString sicEpicrisisOfPrenatalMaternityLeaves = new StepString("EpicrisisOfPrenatalMaternityLeaves");
		public static readonly StepString sicPregnantRecords = new StepString("PregnantRecords");
		public static readonly StepString sicPregnantProfiles = new StepString("PregnantProfiles");
		public static readonly StepString sicPregnantRecomendations = new StepString("PregnantRecomendations");
		public static readonly StepString sicPregnantAntiRhesusIgs = new StepString("PregnantAntiRhesusIgs");
		public static readonly StepString sicPregnantAllergicAnamnesiss = new StepString("PregnantAllergicAnamnesiss");
		public static readonly StepString sicHighObstetricRisks = new StepString("HighObstetricRisks");
		public static readonly StepString sicUterusScarInformations = new StepString("UterusScarInformations");
		public static readonly StepString sicContraceptions = new StepString("Contraceptions");
		public static readonly StepString sicPregnantVaccinationsInfos = new StepString("PregnantVaccinationsInfos");
		public static readonly StepString sicObstetricRisks = new StepString("ObstetricRisks");

		#endregion

		#region ' masks '

		#region DrinkingPeriod

		/// <summary>
		/// The values 0, 1 and 2 are sequential rather than separate bits. A bitwise test against
		/// _0 is always zero, so this group suits comparing a whole stored value rather than
		/// testing flags with &amp;.
		/// </summary>
		public static class _DrinkingPeriod
		{
			public const int _0 = 0x0;

			public const int _1 = 0x1;

			public const int _2 = 0x2;
		}

		#endregion

		#region HusbandPerniciousHabits

		/// <summary>
		/// Bits 2, 4 and 8, the same values as _PerniciousHabits, with no constant for bit 1. No
		/// service property tests this group.
		/// </summary>
		public static class _HusbandPerniciousHabits
		{
			public const int _2 = 0x2;

			public const int _4 = 0x4;

			public const int _8 = 0x8;
		}

		#endregion

		#region HusbandSociallySignificantInfections

		/// <summary>
		/// Six single-bit flags that can be combined in one value. For example 1 | 8 = 9 holds the
		/// first and fourth flags. The values match _SociallySignificantInfections, but no member
		/// shown tests this group.
		/// </summary>
		public static class _HusbandSociallySignificantInfections
		{
			public const int _1 = 0x1;

			public const int _2 = 0x2;

			public const int _4 = 0x4;

			public const int _8 = 0x8;

			public const int _16 = 0x10;

			public const int _32 = 0x20;
		}

		#endregion

		#region HusbandVaccinations

		/// <summary>
		/// Five single-bit flags, 1 through 16, which can be combined. The highest combination is
		/// 31.
		/// </summary>
		public static class _HusbandVaccinations
		{
			public const int _1 = 0x1;

			public const int _2 = 0x2;

			public const int _4 = 0x4;

			public const int _8 = 0x8;

			public const int _16 = 0x10;
		}

		#endregion

		#region MenstruationVolume

		/// <summary>
		/// Sequential codes 0 to 2 rather than bits, like _DrinkingPeriod.
		/// </summary>
		public static class _MenstruationVolume
		{
			public const int _0 = 0x0;

			public const int _1 = 0x1;

			public const int _2 = 0x2;
		}

		#endregion

		#region PerniciousHabits

		/// <summary>
		/// Bits tested by IsSmoking (2), IsAlcoholic (4) and IsDrugEater (8). For example a stored
		/// value of 6 makes the first two true and IsDrugEater false, and the value 0 written by
		/// Initialize makes all three false.
		/// </summary>
		public static class _PerniciousHabits
		{
			public const int _2 = 0x2;

			public const int _4 = 0x4;

			public const int _8 = 0x8;
		}

		#endregion

		#region SmokingAmount

		/// <summary>
		/// Sequential codes 0 to 2 rather than bits.
		/// </summary>
		public static class _SmokingAmount
		{
			public const int _0 = 0x0;

			public const int _1 = 0x1;

			public const int _2 = 0x2;
		}

		#endregion

		#region SociallySignificantInfections

		/// <summary>
		/// Each bit backs one service property, from HasHIV (1) to HasAnotherInfection (32). For
		/// example a stored value of 33 (32 | 1) turns on HasHIV and HasAnotherInfection. Because
		/// bit 32 is on, InternalValidate then demands a non-empty AnotherInfections.
		/// </summary>
		public static class _SociallySignificantInfections
		{
			public const int _1 = 0x1;

			public const int _2 = 0x2;

			public const int _4 = 0x4;

			public const int _8 = 0x8;

			public const int _16 = 0x10;

			public const int _32 = 0x20;
		}

		#endregion

		#region TypePregnancy

		/// <summary>
		/// 3 equals 1 | 2, so these are codes, not independent flags. A bitwise test of a stored 3
		/// against _1 or _2 would succeed for both.
		/// </summary>
		public static class _TypePregnancy
		{
			public const int _1 = 0x1;

			public const int _2 = 0x2;

			public const int _3 = 0x3;
		}

		#endregion

		#region WorkCondition

		/// <summary>
		/// Sequential codes 0 to 3 rather than bits.
		/// </summary>
		public static class _WorkCondition
		{
			public const int _0 = 0x0;

			public const int _1 = 0x1;

			public const int _2 = 0x2;

			public const int _3 = 0x3;
		}

		#endregion

		#endregion

		#region ' ctors '

		/// <summary>
		/// Public constructor that uses the fixed entity name. The parameterless KernelGetObject
		/// later reuses whatever DataName an instance was built with.
		/// </summary>
		public MOTHERHOOD_EVENT()
			: base(_Entity)
		{ }

		/// <summary>
		/// Lets a derived type pass its own data name to the base class instead of _Entity.
		/// </summary>
		protected MOTHERHOOD_EVENT(string DataName)
			: base(DataName)
		{ }

		
		/// <summary>
		/// Constructor bound to an object description, an apartment and a primary-key value. The
		/// factory override below is its caller here.
		/// </summary>
		protected MOTHERHOOD_EVENT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }

		#endregion

		#region ' serialization '

		/// <summary>
		/// The runtime calls this constructor when deserializing a [Serializable] type that
		/// restores itself from SerializationInfo. All state is restored by the base class, since
		/// this class keeps its data in Fields.
		/// </summary>
		protected MOTHERHOOD_EVENT(SerializationInfo info, StreamingContext context)
			: base(info, context) { }

		#endregion

		#region ' overrides '

		/// <summary>
		/// Создает новый объект данного типа
		/// Используется в фабрике
		/// </summary>
		/// <param name="od">OD для конструктора нового объекта</param>
		/// <param name="apartment">Apartment для конструктора нового объекта</param>
		/// <param name="pkValue">pkValue для конструктора нового объекта</param>
		/// <returns>Экземпляр объекта</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Factory hook that builds a new instance with the description, apartment and key it
			// is given, through the protected constructor.
			return new MOTHERHOOD_EVENT(od, apartment, pkValue);
		}
		/// <summary>
		/// Создает новый объект данного типа
		/// Используется в фабрике
		/// </summary>
		/// <returns>Экземпляр объекта</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Creates a new MOTHERHOOD_EVENT under this object's current DataName, so an instance
			// created with another data name produces copies under that same name. The created
			// object is always this exact class, never a subclass.
			return new MOTHERHOOD_EVENT(DataName);
		}
		
		#endregion

		#region ' public properties '

		/// <summary>
		/// Фактический номер карты(новый номер карты будет формироваться как Номер с учетом выбивки+1)
		/// </summary>
		public PriteTra.Common.Fields.StringField PassportNumber { get { return (PriteTra.Common.Fields.StringField)Fields[aPassportNumber]; } }

		/// <summary>
		/// Номер карточки внетриутробного развития плода
		/// </summary>
		public PriteTra.Common.Fields.StringField BirthCertificateNumber { get { return (PriteTra.Common.Fields.StringField)Fields[aBirthCertificateNumber]; } }

		/// <summary>
		/// Дата выбивки трудового листка
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField MaternityLeave { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aMaternityLeave]; } }

		/// <summary>
		/// Ф.И.О. мужа полностью
		/// </summary>
		public PriteTra.Common.Fields.StringField FIOHusband { get { return (PriteTra.Common.Fields.StringField)Fields[aFIOHusband]; } }

		/// <summary>
		/// Место работы мужа полностью
		/// </summary>
		public PriteTra.Common.Fields.StringField HusbandWorkplace { get { return (PriteTra.Common.Fields.StringField)Fields[aHusbandWorkplace]; } }

		/// <summary>
		/// Специальность
		/// </summary>
		public PriteTra.Common.Fields.StringField HusbandSpecialty { get { return (PriteTra.Common.Fields.StringField)Fields[aHusbandSpecialty]; } }

		/// <summary>
		/// Телефон мужа
		/// </summary>
		public PriteTra.Common.Fields.StringField PhoneHusband { get { return (PriteTra.Common.Fields.StringField)Fields[aPhoneHusband]; } }

		/// <summary>
		/// Была-ли раньше гомотрансфузия (когда, где)
		/// </summary>
		public PriteTra.Common.Fields.StringField Hemotransfused { get { return (PriteTra.Common.Fields.StringField)Fields[aHemotransfused]; } }

		/// <summary>
		/// Был-ли в прошлом ботокинский гепатит
		/// </summary>
		public PriteTra.Common.Fields.StringField BotkinsDisease { get { return (PriteTra.Common.Fields.StringField)Fields[aBotkinsDisease]; } }

		/// <summary>
		/// педикулез
		/// </summary>
		public PriteTra.Common.Fields.StringField Pediculosis { get { return (PriteTra.Common.Fields.StringField)Fields[aPediculosis]; } }

		/// <summary>
		/// Венерические заболевания (в т.ч. контакты)
		/// </summary>
		public PriteTra.Common.Fields.StringField VenerealDiseases { get { return (PriteTra.Common.Fields.StringField)Fields[aVenerealDiseases]; } }

		/// <summary>
		/// Отягощен-ли наследственный анамнез
		/// </summary>
		public PriteTra.Common.Fields.StringField HereditaryDiseases { get { return (PriteTra.Common.Fields.StringField)Fields[aHereditaryDiseases]; } }

		/// <summary>
		/// Сахарный диабет
		/// </summary>
		public PriteTra.Common.Fields.StringField DiabetesMellitus { get { return (PriteTra.Common.Fields.StringField)Fields[aDiabetesMellitus]; } }

		/// <summary>
		/// Состояние желудочно-кишечного тракта и ИПУ
		/// </summary>
		public PriteTra.Common.Fields.StringField StateGastrAndIPU { get { return (PriteTra.Common.Fields.StringField)Fields[aStateGastrAndIPU]; } }

		/// <summary>
		/// Возраст начала менструаций  (лет)
		/// </summary>
		public PriteTra.Common.Fields.IntField FirstMenstruation { get { return (PriteTra.Common.Fields.IntField)Fields[aFirstMenstruation]; } }

		/// <summary>
		/// Длительность менструаций (дней
		/// </summary>
		public PriteTra.Common.Fields.IntField FirstMenstruationDays { get { return (PriteTra.Common.Fields.IntField)Fields[aFirstMenstruationDays]; } }

		/// <summary>
		/// Регулярность цикла (дней)
		/// </summary>
		public PriteTra.Common.Fields.IntField MenstruationRegularity { get { return (PriteTra.Common.Fields.IntField)Fields[aMenstruationRegularity]; } }

		/// <summary>
		/// Болевой синдром ("-" и "+")
		/// </summary>
		public PriteTra.Common.Fields.BoolField MenstruationPain { get { return (PriteTra.Common.Fields.BoolField)Fields[aMenstruationPain]; } }

		/// <summary>
		/// Дата начала последней менструации
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField LastDateMenstruationBegin { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aLastDateMenstruationBegin]; } }

		/// <summary>
		/// Когда впервые ребенок дал о себе знать (или узнали об этом) (число,месяц)
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField FetalMovementsDate { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aFetalMovementsDate]; } }

		/// <summary>
		/// До какого числа выбита карта
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField MaternityLeaveWith { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aMaternityLeaveWith]; } }

		/// <summary>
		/// Какими заболеваниями страдала ранее
		/// </summary>
		public PriteTra.Common.Fields.StringField PreviouslyCarriedDiseases { get { return (PriteTra.Common.Fields.StringField)Fields[aPreviouslyCarriedDiseases]; } }

		/// <summary>
		/// Дата последней менструации
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField LastDateMenstruationEnd { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aLastDateMenstruationEnd]; } }

		/// <summary>
		/// Половая жизнь (с какого времени)
		/// </summary>
		public PriteTra.Common.Fields.IntField SexualLife { get { return (PriteTra.Common.Fields.IntField)Fields[aSexualLife]; } }

		/// <summary>
		/// Состояние здоровья мужа
		/// </summary>
		public PriteTra.Common.Fields.StringField HusbandHealthStatus { get { return (PriteTra.Common.Fields.StringField)Fields[aHusbandHealthStatus]; } }

		/// <summary>
		/// Отягощен-ли наслед. анамнез мужа
		/// </summary>
		public PriteTra.Common.Fields.StringField HusbandHeredity { get { return (PriteTra.Common.Fields.StringField)Fields[aHusbandHeredity]; } }

		/// <summary>
		/// Выполняет-ли легкую физ. работу
		/// </summary>
		public PriteTra.Common.Fields.BoolField LightWork { get { return (PriteTra.Common.Fields.BoolField)Fields[aLightWork]; } }

		/// <summary>
		/// Тромбофилический анамнез
		/// </summary>
		public PriteTra.Common.Fields.StringField ThrombophilicAnamnesis { get { return (PriteTra.Common.Fields.StringField)Fields[aThrombophilicAnamnesis]; } }

		/// <summary>
		/// Гепатит
		/// </summary>
		public PriteTra.Common.Fields.StringField Hepatitis { get { return (PriteTra.Common.Fields.StringField)Fields[aHepatitis]; } }

		/// <summary>
		/// Применение препаратов, заменяющих ОК
		/// </summary>
		public PriteTra.Common.Fields.StringField PerikontseptPreparation { get { return (PriteTra.Common.Fields.StringField)Fields[aPerikontseptPreparation]; } }

		/// <summary>
		/// Сколько раньше было беременностей
		/// </summary>
		public PriteTra.Common.Fields.IntField PregnancyNumber { get { return (PriteTra.Common.Fields.IntField)Fields[aPregnancyNumber]; } }

		/// <summary>
		/// Сколько было родов
		/// </summary>
		public PriteTra.Common.Fields.IntField DeliveryNumber { get { return (PriteTra.Common.Fields.IntField)Fields[aDeliveryNumber]; } }

		/// <summary>
		/// Перенесенные инфекционные заболевания и операц
		/// </summary>
		public PriteTra.Common.Fields.StringField PastIllnesses { get { return (PriteTra.Common.Fields.StringField)Fields[aPastIllnesses]; } }

		/// <summary>
		/// Менструальный цикл(по обоснованию-регулярные)
		/// </summary>
		public PriteTra.Common.Fields.BoolField RegularMens { get { return (PriteTra.Common.Fields.BoolField)Fields[aRegularMens]; } }

		/// <summary>
		/// Особенности регулярных менструаций. если нет, то (указать)
		/// </summary>
		public PriteTra.Common.Fields.StringField FeaturesMens { get { return (PriteTra.Common.Fields.StringField)Fields[aFeaturesMens]; } }

		/// <summary>
		/// Перерегистрация карты
		/// </summary>
		public PriteTra.Common.Fields.BoolField ReRegistration { get { return (PriteTra.Common.Fields.BoolField)Fields[aReRegistration]; } }

		/// <summary>
		/// Туберкулез
		/// </summary>
		public PriteTra.Common.Fields.StringField Tuberculosis { get { return (PriteTra.Common.Fields.StringField)Fields[aTuberculosis]; } }

		/// <summary>
		/// Злокачественные новообразования
		/// </summary>
		public PriteTra.Common.Fields.StringField OncoDisease { get { return (PriteTra.Common.Fields.StringField)Fields[aOncoDisease]; } }

		/// <summary>
		/// Гинекологические заболевания (какие в прошлом)
		/// </summary>
		public PriteTra.Common.Fields.StringField GynecologicalDiseases { get { return (PriteTra.Common.Fields.StringField)Fields[aGynecologicalDiseases]; } }

		/// <summary>
		/// По календарному году-когда установлены
		/// </summary>
		public PriteTra.Common.Fields.IntField MensesEstablished { get { return (PriteTra.Common.Fields.IntField)Fields[aMensesEstablished]; } }

		/// <summary>
		/// Многоплодная беременность
		/// </summary>
		public PriteTra.Common.Fields.BoolField Multiplicity { get { return (PriteTra.Common.Fields.BoolField)Fields[aMultiplicity]; } }

		/// <summary>
		/// Возраст мужа
		/// </summary>
		public PriteTra.Common.Fields.IntField HusbandAge { get { return (PriteTra.Common.Fields.IntField)Fields[aHusbandAge]; } }

		/// <summary>
		/// Место работы точное
		/// </summary>
		public PriteTra.Common.Fields.StringField WorkPlace { get { return (PriteTra.Common.Fields.StringField)Fields[aWorkPlace]; } }

		/// <summary>
		/// Профессия
		/// </summary>
		public PriteTra.Common.Fields.StringField Occupation { get { return (PriteTra.Common.Fields.StringField)Fields[aOccupation]; } }

		/// <summary>
		/// Дата выбивки мед свидетельства
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField BirthCertificateDate { get { return (PriteTra.Common.Fields.DateTimeField)Fields[aBirthCertificateDate]; } }

		/// <summary>
		/// Соматические заболевания
		/// </summary>
		public PriteTra.Common.Fields.StringField SomaticDiseases { get { return (PriteTra.Common.Fields.StringField)Fields[aSomaticDiseases]; } }

		/// <summary>
		/// Вредные условия труда
		/// </summary>
		public PriteTra.Common.Fields.StringField OccupationalHazards { get { return (PriteTra.Common.Fields.StringField)Fields[aOccupationalHazards]; } }

		/// <summary>
		/// Другие инфекции
		/// </summary>
		public PriteTra.Common.Fields.StringField AnotherInfections { get { return (PriteTra.Common.Fields.StringField)Fields[aAnotherInfections]; } }

		/// <summary>
		/// Стаж
		/// </summary>
		public PriteTra.Common.Fields.IntField SmokingPeriod { get { return (PriteTra.Common.Fields.IntField)Fields[aSmokingPeriod]; } }

		/// <summary>
		/// Какие
		/// </summary>
		public PriteTra.Common.Fields.StringField AlcoholType { get { return (PriteTra.Common.Fields.StringField)Fields[aAlcoholType]; } }

		/// <summary>
		/// Кол-во
		/// </summary>
		public PriteTra.Common.Fields.IntField AlcoholAmount { get { return (PriteTra.Common.Fields.IntField)Fields[aAlcoholAmount]; } }

		/// <summary>
		/// Какие
		/// </summary>
		public PriteTra.Common.Fields.StringField DrugName { get { return (PriteTra.Common.Fields.StringField)Fields[aDrugName]; } }

		/// <summary>
		/// Рост
		/// </summary>
		public PriteTra.Common.Fields.IntField HusbandHeight { get { return (PriteTra.Common.Fields.IntField)Fields[aHusbandHeight]; } }

		/// <summary>
		/// Вес
		/// </summary>
		public PriteTra.Common.Fields.IntField HusbandWeight { get { return (PriteTra.Common.Fields.IntField)Fields[aHusbandWeight]; } }

		/// <summary>
		/// хронические заболевания
		/// </summary>
		public PriteTra.Common.Fields.StringField HusbandChronicDiseases { get { return (PriteTra.Common.Fields.StringField)Fields[aHusbandChronicDiseases]; } }

		/// <summary>
		/// ИППП
		/// </summary>
		public PriteTra.Common.Fields.StringField HusbandSTI { get { return (PriteTra.Common.Fields.StringField)Fields[aHusbandSTI]; } }

		/// <summary>
		/// Другие инфекции
		/// </summary>
		public PriteTra.Common.Fields.StringField HusbandAnotherInfections { get { return (PriteTra.Common.Fields.StringField)Fields[aHusbandAnotherInfections]; } }

		/// <summary>
		/// Integer field with no caption. It is read by name and cast like the others, and nothing
		/// in this class sets or checks it.
		/// </summary>
		public PriteTra.Common.Fields.IntField FetusCount { get { return (PriteTra.Common.Fields.IntField)Fields[aFetusCount]; } }

		/// <summary>
		/// PerniciousHabits
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField PerniciousHabits { get { return (PriteTra.Common.Fields.ChoiceField)Fields[chPerniciousHabits]; } }

		/// <summary>
		/// Тип беременности
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField TypePregnancy { get { return (PriteTra.Common.Fields.ChoiceField)Fields[chTypePregnancy]; } }

		/// <summary>
		/// PerniciousHabits
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField HusbandPerniciousHabits { get { return (PriteTra.Common.Fields.ChoiceField)Fields[chHusbandPerniciousHabits]; } }

		/// <summary>
		/// Менструации умеренные
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField MenstruationVolume { get { return (PriteTra.Common.Fields.ChoiceField)Fields[chMenstruationVolume]; } }

		/// <summary>
		/// Условия труда
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField WorkCondition { get { return (PriteTra.Common.Fields.ChoiceField)Fields[chWorkCondition]; } }

		/// <summary>
		/// SociallySignificantInfections
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField SociallySignificantInfections { get { return (PriteTra.Common.Fields.ChoiceField)Fields[chSociallySignificantInfections]; } }

		/// <summary>
		/// Кол-во в день
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField SmokingAmount { get { return (PriteTra.Common.Fields.ChoiceField)Fields[chSmokingAmount]; } }

		/// <summary>
		/// Стаж
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField DrinkingPeriod { get { return (PriteTra.Common.Fields.ChoiceField)Fields[chDrinkingPeriod]; } }

		/// <summary>
		/// HusbandVaccinations
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField HusbandVaccinations { get { return (PriteTra.Common.Fields.ChoiceField)Fields[chHusbandVaccinations]; } }

		/// <summary>
		/// HusbandSociallySignificantInfections
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField HusbandSociallySignificantInfections { get { return (PriteTra.Common.Fields.ChoiceField)Fields[chHusbandSociallySignificantInfections]; } }

		/// <summary>
		/// Отца ребенка
		/// </summary>
		public ENUMS HusbandBloodGroup
		{
			// Reads the field's stored Value and casts it to ENUMS. The explicit cast throws when
			// the stored object is of any other type.
			get
			{
				return (ENUMS)Fields[pHusbandBloodGroup].Value;
			}
			set
			{
				// Writes the value straight into the field. No check against the allowed enum
				// entries happens at this point.
				Fields[pHusbandBloodGroup].Value = value;
			}
		}

		/// <summary>
		/// Отца ребенка
		/// </summary>
		public ENUMS HusbandRhesus_factor
		{
			// Same read-and-cast pattern as HusbandBloodGroup, here for the rhesus factor field.
			get
			{
				return (ENUMS)Fields[pHusbandRhesus_factor].Value;
			}
			set
			{
				// Assignment goes directly to the field's Value, with nothing validated in this
				// setter.
				Fields[pHusbandRhesus_factor].Value = value;
			}
		}

		/// <summary>
		/// ЛПУ выдавшее справку
		/// </summary>
		public LPU_MAIN BirthCertificateLpu
		{
			// Returns the LPU_MAIN object held by the field. A stored object of another type makes
			// the cast throw.
			get
			{
				return (LPU_MAIN)Fields[pBirthCertificateLpu].Value;
			}
			set
			{
				// Stores the reference as given. Clearing or replacing it is left to the field's
				// own Value semantics.
				Fields[pBirthCertificateLpu].Value = value;
			}
		}

		/// <summary>
		/// ЛПУ проводившее роды
		/// </summary>
		public LPU_MAIN DeliveryLpu
		{
			// Same reference pattern for the field named by pDeliveryLpu.
			get
			{
				return (LPU_MAIN)Fields[pDeliveryLpu].Value;
			}
			set
			{
				// Direct write into the field's Value.
				Fields[pDeliveryLpu].Value = value;
			}
		}

		/// <summary>
		/// ЛПУ в которое будет прикреплен ребенок
		/// </summary>
		public LPU_MAIN ChildAttachmentLpu
		{
			// Same reference pattern for the field named by pChildAttachmentLpu.
			get
			{
				return (LPU_MAIN)Fields[pChildAttachmentLpu].Value;
			}
			set
			{
				// Direct write into the field's Value.
				Fields[pChildAttachmentLpu].Value = value;
			}
		}

		/// <summary>
		/// Беременной
		/// </summary>
		public ENUMS BloodGroup
		{
			// Reads the field named by pBloodGroup and casts its Value to ENUMS.
			get
			{
				return (ENUMS)Fields[pBloodGroup].Value;
			}
			set
			{
				// Direct write into the field's Value.
				Fields[pBloodGroup].Value = value;
			}
		}

		/// <summary>
		/// Беременной
		/// </summary>
		public ENUMS Rhesus_factor
		{
			// Reads the field named by pRhesus_factor and casts its Value to ENUMS.
			get
			{
				return (ENUMS)Fields[pRhesus_factor].Value;
			}
			set
			{
				// Direct write into the field's Value.
				Fields[pRhesus_factor].Value = value;
			}
		}

		/// <summary>
		/// Single linked record rather than a collection. The getter casts the field's Value to
		/// CHILDBIRTH_INFORMATION, and the setter replaces that Value.
		/// </summary>
		public CHILDBIRTH_INFORMATION ChildbirthInformation
		{
			get
			{
				// The cast throws when the stored object is not a CHILDBIRTH_INFORMATION.
				return (CHILDBIRTH_INFORMATION)Fields[lChildbirthInformation].Value;
			}
			set
			{
				Fields[lChildbirthInformation].Value = value;
			}
		}

		
		/// <summary>
		/// Многоплодные беременности?
		/// </summary>
		public PriteTra.Common.Collections.ChildList PregnanciesInformations { get { return (PriteTra.Common.Collections.ChildList)Fields[cPregnanciesInformations]; } }
		
		/// <summary>
		/// Перечень родственников для флюрографии
		/// </summary>
		public PriteTra.Common.Collections.ChildList FluorographyFamilyMemberss { get { return (PriteTra.Common.Collections.ChildList)Fields[cFluorographyFamilyMemberss]; } }
		
		/// <summary>
		/// Осмотры ВРП фельдшера
		/// </summary>
		public PriteTra.Common.Collections.ChildList PerinatalCards { get { return (PriteTra.Common.Collections.ChildList)Fields[cPerinatalCards]; } }
		
		/// <summary>
		/// Идущие в роддом с ЛПУ
		/// </summary>
		public PriteTra.Common.Collections.ChildList PregnantLocationHistorys { get { return (PriteTra.Common.Collections.ChildList)Fields[cPregnantLocationHistorys]; } }
		
		/// <summary>
		/// Сведения о новорожденных
		/// </summary>
		public PriteTra.Common.Collections.ChildList NewbornInformations { get { return (PriteTra.Common.Collections.ChildList)Fields[cNewbornInformations]; } }
		
		/// <summary>
		/// Перечень факторов риска
		/// </summary>
		public PriteTra.Common.Collections.ChildList PregnantRiskFactorss { get { return (PriteTra.Common.Collections.ChildList)Fields[cPregnantRiskFactorss]; } }
		
		/// <summary>
		/// Заключения
		/// </summary>
		public PriteTra.Common.Collections.ChildList EpicrisisOfPrenatalMaternityLeaves { get { return (PriteTra.Common.Collections.ChildList)Fields[cEpicrisisOfPrenatalMaternityLeaves]; } }
		
		/// <summary>
		/// Проставленные даты врачам
		/// </summary>
		public PriteTra.Common.Collections.ChildList PregnantRecords { get { return (PriteTra.Common.Collections.ChildList)Fields[cPregnantRecords]; } }
		
		/// <summary>
		/// Данные профиля для больничного
		/// </summary>
		public PriteTra.Common.Collections.ChildList PregnantProfiles { get { return (PriteTra.Common.Collections.ChildList)Fields[cPregnantProfiles]; } }
		
		/// <summary>
		/// Рекомендации
		/// </summary>
		public PriteTra.Common.Collections.ChildList PregnantRecomendations { get { return (PriteTra.Common.Collections.ChildList)Fields[cPregnantRecomendations]; } }
		
		/// <summary>
		/// Получение ПАРИГ
		/// </summary>
		public PriteTra.Common.Collections.ChildList PregnantAntiRhesusIgs { get { return (PriteTra.Common.Collections.ChildList)Fields[cPregnantAntiRhesusIgs]; } }
		
		/// <summary>
		/// Аллергологический анамнез
		/// </summary>
		public PriteTra.Common.Collections.ChildList PregnantAllergicAnamnesiss { get { return (PriteTra.Common.Collections.ChildList)Fields[cPregnantAllergicAnamnesiss]; } }
		
		/// <summary>
		/// высокий риск
		/// </summary>
		public PriteTra.Common.Collections.ChildList HighObstetricRisks { get { return (PriteTra.Common.Collections.ChildList)Fields[cHighObstetricRisks]; } }
		
		/// <summary>
		/// Child collection found under cUterusScarInformations. Like the other lists, it is
		/// returned as the field object itself, not as a copy built here.
		/// </summary>
		public PriteTra.Common.Collections.ChildList UterusScarInformations { get { return (PriteTra.Common.Collections.ChildList)Fields[cUterusScarInformations]; } }
		
		/// <summary>
		/// Child collection found under cContraceptions.
		/// </summary>
		public PriteTra.Common.Collections.ChildList Contraceptions { get { return (PriteTra.Common.Collections.ChildList)Fields[cContraceptions]; } }
		
		/// <summary>
		/// Child collection found under cPregnantVaccinationsInfos.
		/// </summary>
		public PriteTra.Common.Collections.ChildList PregnantVaccinationsInfos { get { return (PriteTra.Common.Collections.ChildList)Fields[cPregnantVaccinationsInfos]; } }
		
		/// <summary>
		/// Факторы риска
		/// </summary>
		public PriteTra.Common.Collections.ChildList ObstetricRisks { get { return (PriteTra.Common.Collections.ChildList)Fields[cObstetricRisks]; } }

		#endregion

		#region ' static members '

		/// <summary>
		/// Resolves an instance by entity name. A null apartment goes through the static
		/// BaseObject.GetInstance, and any other apartment goes through that apartment's own
		/// GetInstance. A call with no arguments binds to this overload with isNew true. The flag
		/// is passed on unchanged.
		/// </summary>
		public static MOTHERHOOD_EVENT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Both branches cast the result to MOTHERHOOD_EVENT, so the lookup by _Entity must
			// yield this type or a subtype.
			return apartment == null ?
				(MOTHERHOOD_EVENT)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew) :
				(MOTHERHOOD_EVENT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Resolves an existing instance by primary key, with the same apartment choice as the
		/// overload above. A key whose static type is bool binds to the other overload, because its
		/// parameter type is an exact match.
		/// </summary>
		public static MOTHERHOOD_EVENT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ?
				(MOTHERHOOD_EVENT)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey) :
				(MOTHERHOOD_EVENT)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region ' service members '

		/// <summary>Имеет ВИЧ</summary>
		public bool HasHIV
		{
			get
			{
				// Bitwise AND with bit 1 of the socially significant infections choice. Any other
				// bits set in the value do not affect the result.
				return (SociallySignificantInfections.Value & _SociallySignificantInfections._1) != 0;
			}
		}

		/// <summary>Имеет туберкулез</summary>
		public bool HasTuberculosis
		{
			get
			{
				// Bit 2 of the same choice value.
				return (SociallySignificantInfections.Value & _SociallySignificantInfections._2) != 0;
			}
		}

		/// <summary>Имеет гепатит B</summary>
		public bool HasHepatitisB
		{
			get
			{
				// Bit 4 of the same choice value.
				return (SociallySignificantInfections.Value & _SociallySignificantInfections._4) != 0;
			}
		}

		/// <summary>Имеет гепатит C</summary>
		public bool HasHepatitisC
		{
			get
			{
				// Bit 8 of the same choice value.
				return (SociallySignificantInfections.Value & _SociallySignificantInfections._8) != 0;
			}
		}

		/// <summary>Имеет сифилис</summary>
		public bool HasSyphilis
		{
			get
			{
				// Bit 16 of the same choice value.
				return (SociallySignificantInfections.Value & _SociallySignificantInfections._16) != 0;
			}
		}

		/// <summary>Имеет другое заболевание</summary>
		public bool HasAnotherInfection
		{
			get
			{
				// Bit 32. When it is on, InternalValidate requires AnotherInfections to be filled
				// in.
				return (SociallySignificantInfections.Value & _SociallySignificantInfections._32) != 0;
			}
		}
		
		/// <summary>Курит</summary>
		public bool IsSmoking
		{
			get
			{
				// Tests bit 2 of PerniciousHabits. For example 2 or 6 gives true, and 4 or 8 gives
				// false.
				return (PerniciousHabits.Value & _PerniciousHabits._2) != 0;
			}
		}

		/// <summary>Пьет</summary>
		public bool IsAlcoholic
		{
			get
			{
				// Tests bit 4 of PerniciousHabits.
				return (PerniciousHabits.Value & _PerniciousHabits._4) != 0;
			}
		}

		/// <summary>Наркоман</summary>
		public bool IsDrugEater
		{
			get
			{
				// Tests bit 8 of PerniciousHabits.
				return (PerniciousHabits.Value & _PerniciousHabits._8) != 0;
			}
		}

		#endregion

		#region ' overrides '

		/// <summary>
		/// Starts from the base class's path list and appends three paths only when the context is
		/// a ValidationContext. Any other context receives the base list unchanged.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);

			if (context is PriteTra.ValidationContext)
			{
				// Two-step path: into the epicrisis child collection, then to the EpicrisisType
				// choice of each child.
				paths.Add(new PriteTra.Expression.Path(sicEpicrisisOfPrenatalMaternityLeaves, EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE.sichEpicrisisType));
				// InternalValidate reads this choice through HasAnotherInfection, which is why the
				// path is listed for validation.
				paths.Add(new PriteTra.Expression.Path(sichSociallySignificantInfections));
				// InternalValidate checks this text for emptiness when bit 32 is set.
				paths.Add(new PriteTra.Expression.Path(siaAnotherInfections));
			}

			return paths;
		}
		
		/// <summary>
		/// Собственно валидация
		/// </summary>
		/// <returns>Массив сообщений об ошибках</returns>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Base errors are collected first, so the rule below only adds to them and never
			// replaces them.
			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);

			// Conditional requirement. For example a SociallySignificantInfections value of 40 (32
			// | 8) together with an empty AnotherInfections produces an error, and a value of 8
			// produces none. The bit test is evaluated before the emptiness check.
			if (HasAnotherInfection && AnotherInfections.IsEmpty)
			{
				// The error is keyed by this object and the step, so it attaches to the
				// AnotherInfections attribute. The message is the Russian for "Required field".
				errors[this, siaAnotherInfections] = "Обязательное поле";
			}

			// Returns the base collection with any added entry. If neither the base class nor the
			// rule found anything, no entries are added here.
			return errors;
		}

		#endregion

		#region ' default values '

		/// <summary>
		/// Defaults for a new card. base.Initialize runs first, so these assignments override
		/// anything the base class sets for the same fields.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();

			// Zeroing both habit masks means IsSmoking, IsAlcoholic and IsDrugEater read false
			// until flags are set.
			PerniciousHabits.Value = 0;
			HusbandPerniciousHabits.Value = 0;
			// Looks up the purpose from the current enum holder by the name "DirectionPerpose" and
			// the number 9, scoped to this object's Apartment.
			EventPerpose = PriteTra.Entities.BaseEnumHolder.CurrentHolder["DirectionPerpose", 9, Apartment];
			// The Date property keeps only the date part of the value
			// LocalConfiguration.GetDateTime returns, so the time of day is midnight.
			EventDate.Value = LocalConfiguration.GetDateTime().Date;

			// The booleans start at false, except RegularMens, which starts at true.
			LightWork.Value = false;
			ReRegistration.Value = false;
			RegularMens.Value = true;
			Multiplicity.Value = false;

			// Husband age starts at 0 rather than being left unset.
			HusbandAge.Value = 0;

			// These three choice masks start with no bits, so HasHIV through HasAnotherInfection
			// read false and the AnotherInfections rule does not fire. TypePregnancy,
			// MenstruationVolume, WorkCondition, SmokingAmount and DrinkingPeriod get no value
			// here.
			SociallySignificantInfections.Value = 0;
			HusbandSociallySignificantInfections.Value = 0;
			HusbandVaccinations.Value = 0;
		}

		#endregion

	}
}
