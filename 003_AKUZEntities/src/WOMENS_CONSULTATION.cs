/*
 * Models one pregnancy stage record from a women's consultation as an entity on the AKUZDataObject
 * base, where every value lives in the inherited Fields collection and is looked up by a string
 * name. Each attribute has a name constant, a StepString built from that name, and a typed
 * property that casts Fields[name]. CalculateAttribute computes four pregnancy-term values on
 * demand: it adds the attributes it needs to FetchAttributes and calls Fetch before reading them.
 * The GetCurrentPregnancyTerm methods work out the same term against a date the caller passes in,
 * either as Russian display text or as a day or week count; the text method also reads the linked
 * PregnantDispanserisation and its obstetric hospital stage.
 */
using System;
using PriteTra.Expression;
using VCLib.Expressions;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using LocalConfiguration = AKUZ.Configuration.LocalConfiguration;

namespace AKUZ.Entities
{
	#region WOMENS_CONSULTATION
	//
	// Этап женской консультации в случае беременности
	//
	[Serializable]
	public class WOMENS_CONSULTATION : AKUZDataObject
	{
		#region Атрибуты
		/// <summary>
		/// Each a* constant is the name of one attribute. It is the key the typed properties use on
		/// Fields and, for the calculated ones, the case label matched against of.Description.Name
		/// in CalculateAttribute, so changing a value changes which field is found.
		/// </summary>
		public const string aWomensConsultationID = "WomensConsultationID";
		public const string aFirstAppearenceTerm = "FirstAppearenceTerm";
		public const string aFirstAppearenceDate = "FirstAppearenceDate";
		public const string aMkb = "Mkb";
		public const string aDiagnosis = "Diagnosis";
		public const string aMenstruationRegularity = "MenstruationRegularity";
		public const string aMenstruationDuration = "MenstruationDuration";
		public const string aMenstruationPain = "MenstruationPain";
		public const string aRegularMens = "RegularMens";
		public const string aFeaturesMens = "FeaturesMens";
		public const string aLastMenstruationDate = "LastMenstruationDate";
		public const string aFetalFirstMovementsDate = "FetalFirstMovementsDate";
		public const string aMaternityLeaveFrom = "MaternityLeaveFrom";
		public const string aHeight = "Height";
		public const string aBMI = "BMI";
		public const string aLastFgDate = "LastFgDate";
		public const string aLastFgResult = "LastFgResult";
		public const string aRepeatedPregnancy = "RepeatedPregnancy";
		public const string aPregravidPreparation = "PregravidPreparation";
		public const string aUpcomingChildBirth = "UpcomingChildBirth";
		public const string aMultiplePregnancy = "MultiplePregnancy";
		public const string aFetusCount = "FetusCount";
		public const string aFirstUSIDate = "FirstUSIDate";
		public const string aFatherFIO = "FatherFIO";
		public const string aFatherSpeciality = "FatherSpeciality";
		public const string aFatherPhone = "FatherPhone";
		public const string aFatherAge = "FatherAge";
		public const string aFatherAnotherInfections = "FatherAnotherInfections";
		public const string aFatherChronicDisease = "FatherChronicDisease";
		public const string aFatherFluorograohyDate = "FatherFluorograohyDate";
		public const string aFatherFluorographyResult = "FatherFluorographyResult";
		public const string aFatherHealthStatus = "FatherHealthStatus";
		public const string aFatherHeight = "FatherHeight";
		public const string aFatherHeredity = "FatherHeredity";
		public const string aFatherSTI = "FatherSTI";
		public const string aFatherWeight = "FatherWeight";
		public const string aFatherWorkplace = "FatherWorkplace";
		public const string aPerinatalCardDate = "PerinatalCardDate";
		public const string aARTAttemptNumber = "ARTAttemptNumber";
		public const string aEmbryoTransferDate = "EmbryoTransferDate";
		public const string aEmbryoTransferCount = "EmbryoTransferCount";
		public const string aDonorsAge = "DonorsAge";
		public const string aPregnancyTermWeek = "PregnancyTermWeek";
		public const string aFirstMenstruation = "FirstMenstruation";
		public const string aMensesEstablished = "MensesEstablished";
		public const string aSexualLife = "SexualLife";
		public const string aHemotranfusion = "Hemotranfusion";
		public const string aFirstWeight = "FirstWeight";
		public const string aPregnancyTermDays = "PregnancyTermDays";
		public const string aFirstAppearenceTermDays = "FirstAppearenceTermDays";
		public const string aEstimatedConceptionDateByUSI = "EstimatedConceptionDateByUSI";
		public const string aFirstBMI = "FirstBMI";
		public const string aFatherBMI = "FatherBMI";
		public const string aFatherBloodGroupDate = "FatherBloodGroupDate";
		public const string aBloodGroupDate = "BloodGroupDate";
		public const string aDistantiaSpinarum = "DistantiaSpinarum";
		public const string aDistantiaCristarum = "DistantiaCristarum";
		public const string aDistantiaTrochanterica = "DistantiaTrochanterica";
		public const string aConjugataExterna = "ConjugataExterna";
		public const string aSolovyovIndex = "SolovyovIndex";
		public const string aConjugateVera = "ConjugateVera";
		public const string aConjugataDiagonalis = "ConjugataDiagonalis";
		public const string aMichaelisDiamondHorizontal = "MichaelisDiamondHorizontal";
		public const string aMichaelisDiamondVertical = "MichaelisDiamondVertical";
		public const string aExtraPelvicDimension = "ExtraPelvicDimension";
		public const string aNoLastFgInformation = "NoLastFgInformation";
		/// <summary>
		/// These four names have no typed property in this class; CalculateAttribute computes their
		/// values from LastMenstruationDate, FirstUSIDate, PregnancyTermWeek and PregnancyTermDays.
		/// </summary>
		public const string aPregnancyTermByMenses = "PregnancyTermByMenses";
		public const string aPregnancyTermByMensesDays = "PregnancyTermByMensesDays";
		public const string aPregnancyTermByUSIDays = "PregnancyTermByUSIDays";
		public const string aPregnancyTermByUSIWeeks = "PregnancyTermByUSIWeeks";
		
		/// <summary>
		/// Each sia* value wraps the matching a* name in a StepString; CalculateAttribute passes
		/// some of them to FetchAttributes.Add before calling Fetch.
		/// </summary>
		public static readonly StepString siaWomensConsultationID = new StepString( aWomensConsultationID );
		public static readonly StepString siaFirstAppearenceTerm = new StepString( aFirstAppearenceTerm );
		public static readonly StepString siaFirstAppearenceDate = new StepString( aFirstAppearenceDate );
		public static readonly StepString siaMkb = new StepString( aMkb );
		public static readonly StepString siaDiagnosis = new StepString( aDiagnosis );
		public static readonly StepString siaMenstruationRegularity = new StepString( aMenstruationRegularity );
		public static readonly StepString siaMenstruationDuration = new StepString( aMenstruationDuration );
		public static readonly StepString siaMenstruationPain = new StepString( aMenstruationPain );
		public static readonly StepString siaRegularMens = new StepString( aRegularMens );
		public static readonly StepString siaFeaturesMens = new StepString( aFeaturesMens );
		public static readonly StepString siaLastMenstruationDate = new StepString( aLastMenstruationDate );
		public static readonly StepString siaFetalFirstMovementsDate = new StepString( aFetalFirstMovementsDate );
		public static readonly StepString siaMaternityLeaveFrom = new StepString( aMaternityLeaveFrom );
		public static readonly StepString siaHeight = new StepString( aHeight );
		public static readonly StepString siaBMI = new StepString( aBMI );
		public static readonly StepString siaLastFgDate = new StepString( aLastFgDate );
		public static readonly StepString siaLastFgResult = new StepString( aLastFgResult );
		public static readonly StepString siaRepeatedPregnancy = new StepString( aRepeatedPregnancy );
		public static readonly StepString siaPregravidPreparation = new StepString( aPregravidPreparation );
		public static readonly StepString siaUpcomingChildBirth = new StepString( aUpcomingChildBirth );
		public static readonly StepString siaMultiplePregnancy = new StepString( aMultiplePregnancy );
		public static readonly StepString siaFetusCount = new StepString( aFetusCount );
		public static readonly StepString siaFirstUSIDate = new StepString( aFirstUSIDate );
		public static readonly StepString siaFatherFIO = new StepString( aFatherFIO );
		public static readonly StepString siaFatherSpeciality = new StepString( aFatherSpeciality );
		public static readonly StepString siaFatherPhone = new StepString( aFatherPhone );
		public static readonly StepString siaFatherAge = new StepString( aFatherAge );
		public static readonly StepString siaFatherAnotherInfections = new StepString( aFatherAnotherInfections );
		public static readonly StepString siaFatherChronicDisease = new StepString( aFatherChronicDisease );
		public static readonly StepString siaFatherFluorograohyDate = new StepString( aFatherFluorograohyDate );
		public static readonly StepString siaFatherFluorographyResult = new StepString( aFatherFluorographyResult );
		public static readonly StepString siaFatherHealthStatus = new StepString( aFatherHealthStatus );
		public static readonly StepString siaFatherHeight = new StepString( aFatherHeight );
		public static readonly StepString siaFatherHeredity = new StepString( aFatherHeredity );
		public static readonly StepString siaFatherSTI = new StepString( aFatherSTI );
		public static readonly StepString siaFatherWeight = new StepString( aFatherWeight );
		public static readonly StepString siaFatherWorkplace = new StepString( aFatherWorkplace );
		public static readonly StepString siaPerinatalCardDate = new StepString( aPerinatalCardDate );
		public static readonly StepString siaARTAttemptNumber = new StepString( aARTAttemptNumber );
		public static readonly StepString siaEmbryoTransferDate = new StepString( aEmbryoTransferDate );
		public static readonly StepString siaEmbryoTransferCount = new StepString( aEmbryoTransferCount );
		public static readonly StepString siaDonorsAge = new StepString( aDonorsAge );
		public static readonly StepString siaPregnancyTermWeek = new StepString( aPregnancyTermWeek );
		public static readonly StepString siaFirstMenstruation = new StepString( aFirstMenstruation );
		public static readonly StepString siaMensesEstablished = new StepString( aMensesEstablished );
		public static readonly StepString siaSexualLife = new StepString( aSexualLife );
		public static readonly StepString siaHemotranfusion = new StepString( aHemotranfusion );
		public static readonly StepString siaFirstWeight = new StepString( aFirstWeight );
		public static readonly StepString siaPregnancyTermDays = new StepString( aPregnancyTermDays );
		public static readonly StepString siaFirstAppearenceTermDays = new StepString( aFirstAppearenceTermDays );
		public static readonly StepString siaEstimatedConceptionDateByUSI = new StepString( aEstimatedConceptionDateByUSI );
		public static readonly StepString siaFirstBMI = new StepString( aFirstBMI );
		public static readonly StepString siaFatherBMI = new StepString( aFatherBMI );
		public static readonly StepString siaFatherBloodGroupDate = new StepString( aFatherBloodGroupDate );
		public static readonly StepString siaBloodGroupDate = new StepString( aBloodGroupDate );
		public static readonly StepString siaDistantiaSpinarum = new StepString( aDistantiaSpinarum );
		public static readonly StepString siaDistantiaCristarum = new StepString( aDistantiaCristarum );
		public static readonly StepString siaDistantiaTrochanterica = new StepString( aDistantiaTrochanterica );
		public static readonly StepString siaConjugataExterna = new StepString( aConjugataExterna );
		public static readonly StepString siaSolovyovIndex = new StepString( aSolovyovIndex );
		public static readonly StepString siaConjugateVera = new StepString( aConjugateVera );
		public static readonly StepString siaConjugataDiagonalis = new StepString( aConjugataDiagonalis );
		public static readonly StepString siaMichaelisDiamondHorizontal = new StepString( aMichaelisDiamondHorizontal );
		public static readonly StepString siaMichaelisDiamondVertical = new StepString( aMichaelisDiamondVertical );
		public static readonly StepString siaExtraPelvicDimension = new StepString( aExtraPelvicDimension );
		public static readonly StepString siaNoLastFgInformation = new StepString( aNoLastFgInformation );
		public static readonly StepString siaPregnancyTermByMenses = new StepString( aPregnancyTermByMenses );
		public static readonly StepString siaPregnancyTermByMensesDays = new StepString( aPregnancyTermByMensesDays );
		public static readonly StepString siaPregnancyTermByUSIDays = new StepString( aPregnancyTermByUSIDays );
		public static readonly StepString siaPregnancyTermByUSIWeeks = new StepString( aPregnancyTermByUSIWeeks );
		#endregion
		#region Коллекции-перечисления (только для чтения, используется внутри класса)
		#region EmbryoTransfer
		/// <summary>
		/// Each nested static class holds the numeric codes for the choice attribute of the same
		/// name (see the ch* constants); every member is named after its own value, so
		/// _EmbryoTransfer._1 equals 1.
		/// </summary>
		public static class _EmbryoTransfer
		{
			public const Int32 _0 = 0;
			public const Int32 _1 = 1;
		}
		#endregion
		#region EthnicGroup
		/// <summary>
		/// Consecutive codes 0 to 4.
		/// </summary>
		public static class _EthnicGroup
		{
			public const Int32 _0 = 0;
			public const Int32 _1 = 1;
			public const Int32 _2 = 2;
			public const Int32 _3 = 3;
			public const Int32 _4 = 4;
		}
		#endregion
		#region FatherBadHabits
		/// <summary>
		/// The codes are distinct powers of two, so any subset has a unique sum: 1 | 4 gives 5, and
		/// no other subset of 1, 2, 4 and 8 gives 5.
		/// </summary>
		public static class _FatherBadHabits
		{
			public const Int32 _1 = 1;
			public const Int32 _2 = 2;
			public const Int32 _4 = 4;
			public const Int32 _8 = 8;
		}
		#endregion
		#region FatherSociallySignificantInfections
		/// <summary>
		/// Powers of two from 1 to 64; all seven together add up to 127.
		/// </summary>
		public static class _FatherSociallySignificantInfections
		{
			public const Int32 _1 = 1;
			public const Int32 _2 = 2;
			public const Int32 _4 = 4;
			public const Int32 _8 = 8;
			public const Int32 _16 = 16;
			public const Int32 _32 = 32;
			public const Int32 _64 = 64;
		}
		#endregion
		#region FatherVaccinations
		/// <summary>
		/// Powers of two from 1 to 32; all six together add up to 63.
		/// </summary>
		public static class _FatherVaccinations
		{
			public const Int32 _1 = 1;
			public const Int32 _2 = 2;
			public const Int32 _4 = 4;
			public const Int32 _8 = 8;
			public const Int32 _16 = 16;
			public const Int32 _32 = 32;
		}
		#endregion
		#region MenstruationVolume
		/// <summary>
		/// Consecutive codes 0 to 2.
		/// </summary>
		public static class _MenstruationVolume
		{
			public const Int32 _0 = 0;
			public const Int32 _1 = 1;
			public const Int32 _2 = 2;
		}
		#endregion
		#region PregnancyType
		/// <summary>
		/// Consecutive codes 0 to 2.
		/// </summary>
		public static class _PregnancyType
		{
			public const Int32 _0 = 0;
			public const Int32 _1 = 1;
			public const Int32 _2 = 2;
		}
		#endregion
		#endregion

		#region Сущность
		public const string ObjectDescription = "Этап женской консультации в случае беременности";
		/// <summary>
		/// _Entity is the entity name given to the base constructor and to both GetInstance
		/// overloads, which cast whatever the base returns for this name to WOMENS_CONSULTATION.
		/// </summary>
		public const string _Entity = "AKUZ.WOMENS_CONSULTATION";
		/// <summary>
		/// Creates the entity under the fixed name _Entity.
		/// </summary>
		public WOMENS_CONSULTATION()
			: base( _Entity )
		{
		}

		/// <summary>
		/// Lets a caller choose the data name; the parameterless KernelGetObject uses it to build a
		/// copy with the current DataName.
		/// </summary>
		protected WOMENS_CONSULTATION( string DataName )
			: base( DataName )
		{
		}

		/// <summary>
		/// Builds an object for a given description, apartment and primary key; only
		/// KernelGetObject with the same three arguments calls it here.
		/// </summary>
		protected WOMENS_CONSULTATION( IObjectDescription od, Apartment apartment, object pkValue )
			: base( od, apartment, pkValue )
		{
		}

		/// <summary>
		/// Deserialization constructor for the [Serializable] class; all state is handed to the
		/// base.
		/// </summary>
		protected WOMENS_CONSULTATION( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
			: base( info, context )
		{
		}

		/// <summary>
		/// Overriding both KernelGetObject hooks means objects the base creates through them are
		/// WOMENS_CONSULTATION instances rather than the base type.
		/// </summary>
		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue )
		{
			return new WOMENS_CONSULTATION( od, apartment, pkValue );
		}

		protected override BaseObject KernelGetObject()
		{
			return new WOMENS_CONSULTATION( DataName );
		}
		#endregion
		#region Поля
		/// <summary>
		/// Each property looks the field up in Fields by its name constant on every call and casts
		/// it to the field class shown; if the registered field is of another class, the cast
		/// throws InvalidCastException.
		/// </summary>
		public GuidField WomensConsultationID { get { return (GuidField) Fields[aWomensConsultationID]; } }
		public IntField FirstAppearenceTerm { get { return (IntField) Fields[aFirstAppearenceTerm]; } }
		public DateTimeField FirstAppearenceDate { get { return (DateTimeField) Fields[aFirstAppearenceDate]; } }
		public StringField Mkb { get { return (StringField) Fields[aMkb]; } }
		public StringField Diagnosis { get { return (StringField) Fields[aDiagnosis]; } }
		public IntField MenstruationRegularity { get { return (IntField) Fields[aMenstruationRegularity]; } }
		public IntField MenstruationDuration { get { return (IntField) Fields[aMenstruationDuration]; } }
		public BoolField MenstruationPain { get { return (BoolField) Fields[aMenstruationPain]; } }
		public BoolField RegularMens { get { return (BoolField) Fields[aRegularMens]; } }
		public StringField FeaturesMens { get { return (StringField) Fields[aFeaturesMens]; } }
		public DateTimeField LastMenstruationDate { get { return (DateTimeField) Fields[aLastMenstruationDate]; } }
		public DateTimeField FetalFirstMovementsDate { get { return (DateTimeField) Fields[aFetalFirstMovementsDate]; } }
		public DateTimeField MaternityLeaveFrom { get { return (DateTimeField) Fields[aMaternityLeaveFrom]; } }
		public IntField Height { get { return (IntField) Fields[aHeight]; } }
		public DecimalField BMI { get { return (DecimalField) Fields[aBMI]; } }
		public DateTimeField LastFgDate { get { return (DateTimeField) Fields[aLastFgDate]; } }
		public StringField LastFgResult { get { return (StringField) Fields[aLastFgResult]; } }
		public BoolField RepeatedPregnancy { get { return (BoolField) Fields[aRepeatedPregnancy]; } }
		public StringField PregravidPreparation { get { return (StringField) Fields[aPregravidPreparation]; } }
		public BoolField UpcomingChildBirth { get { return (BoolField) Fields[aUpcomingChildBirth]; } }
		public BoolField MultiplePregnancy { get { return (BoolField) Fields[aMultiplePregnancy]; } }
		public IntField FetusCount { get { return (IntField) Fields[aFetusCount]; } }
		public DateTimeField FirstUSIDate { get { return (DateTimeField) Fields[aFirstUSIDate]; } }
		public StringField FatherFIO { get { return (StringField) Fields[aFatherFIO]; } }
		public StringField FatherSpeciality { get { return (StringField) Fields[aFatherSpeciality]; } }
		public StringField FatherPhone { get { return (StringField) Fields[aFatherPhone]; } }
		public IntField FatherAge { get { return (IntField) Fields[aFatherAge]; } }
		public StringField FatherAnotherInfections { get { return (StringField) Fields[aFatherAnotherInfections]; } }
		public StringField FatherChronicDisease { get { return (StringField) Fields[aFatherChronicDisease]; } }
		public DateTimeField FatherFluorograohyDate { get { return (DateTimeField) Fields[aFatherFluorograohyDate]; } }
		public StringField FatherFluorographyResult { get { return (StringField) Fields[aFatherFluorographyResult]; } }
		public StringField FatherHealthStatus { get { return (StringField) Fields[aFatherHealthStatus]; } }
		public IntField FatherHeight { get { return (IntField) Fields[aFatherHeight]; } }
		public StringField FatherHeredity { get { return (StringField) Fields[aFatherHeredity]; } }
		public StringField FatherSTI { get { return (StringField) Fields[aFatherSTI]; } }
		public IntField FatherWeight { get { return (IntField) Fields[aFatherWeight]; } }
		public StringField FatherWorkplace { get { return (StringField) Fields[aFatherWorkplace]; } }
		public DateTimeField PerinatalCardDate { get { return (DateTimeField) Fields[aPerinatalCardDate]; } }
		public IntField ARTAttemptNumber { get { return (IntField) Fields[aARTAttemptNumber]; } }
		public DateTimeField EmbryoTransferDate { get { return (DateTimeField) Fields[aEmbryoTransferDate]; } }
		public IntField EmbryoTransferCount { get { return (IntField) Fields[aEmbryoTransferCount]; } }
		public IntField DonorsAge { get { return (IntField) Fields[aDonorsAge]; } }
		public IntField PregnancyTermWeek { get { return (IntField) Fields[aPregnancyTermWeek]; } }
		public IntField FirstMenstruation { get { return (IntField) Fields[aFirstMenstruation]; } }
		public IntField MensesEstablished { get { return (IntField) Fields[aMensesEstablished]; } }
		public IntField SexualLife { get { return (IntField) Fields[aSexualLife]; } }
		public StringField Hemotranfusion { get { return (StringField) Fields[aHemotranfusion]; } }
		public DecimalField FirstWeight { get { return (DecimalField) Fields[aFirstWeight]; } }
		public IntField PregnancyTermDays { get { return (IntField) Fields[aPregnancyTermDays]; } }
		public IntField FirstAppearenceTermDays { get { return (IntField) Fields[aFirstAppearenceTermDays]; } }
		public DateTimeField EstimatedConceptionDateByUSI { get { return (DateTimeField) Fields[aEstimatedConceptionDateByUSI]; } }
		public DateTimeField FatherBloodGroupDate { get { return (DateTimeField) Fields[aFatherBloodGroupDate]; } }
		public DateTimeField BloodGroupDate { get { return (DateTimeField) Fields[aBloodGroupDate]; } }
		public IntField DistantiaSpinarum { get { return (IntField) Fields[aDistantiaSpinarum]; } }
		public IntField DistantiaCristarum { get { return (IntField) Fields[aDistantiaCristarum]; } }
		public IntField DistantiaTrochanterica { get { return (IntField) Fields[aDistantiaTrochanterica]; } }
		public IntField ConjugataExterna { get { return (IntField) Fields[aConjugataExterna]; } }
		public DecimalField SolovyovIndex { get { return (DecimalField) Fields[aSolovyovIndex]; } }
		public IntField ConjugateVera { get { return (IntField) Fields[aConjugateVera]; } }
		public IntField ConjugataDiagonalis { get { return (IntField) Fields[aConjugataDiagonalis]; } }
		public IntField MichaelisDiamondHorizontal { get { return (IntField) Fields[aMichaelisDiamondHorizontal]; } }
		public IntField MichaelisDiamondVertical { get { return (IntField) Fields[aMichaelisDiamondVertical]; } }
		public StringField ExtraPelvicDimension { get { return (StringField) Fields[aExtraPelvicDimension]; } }
		public BoolField NoLastFgInformation { get { return (BoolField) Fields[aNoLastFgInformation]; } }
		#endregion
		#region Свойства
		/// <summary>
		/// Choice attributes use ch* names for the same Fields lookup; their numeric codes are the
		/// nested classes above.
		/// </summary>
		public const string chMenstruationVolume = "MenstruationVolume";
		public const string chPregnancyType = "PregnancyType";
		public const string chFatherBadHabits = "FatherBadHabits";
		public const string chFatherVaccinations = "FatherVaccinations";
		public const string chFatherSociallySignificantInfections = "FatherSociallySignificantInfections";
		public const string chEmbryoTransfer = "EmbryoTransfer";
		public const string chEthnicGroup = "EthnicGroup";
		public static readonly StepString sichMenstruationVolume = new StepString( chMenstruationVolume );
		public static readonly StepString sichPregnancyType = new StepString( chPregnancyType );
		public static readonly StepString sichFatherBadHabits = new StepString( chFatherBadHabits );
		public static readonly StepString sichFatherVaccinations = new StepString( chFatherVaccinations );
		public static readonly StepString sichFatherSociallySignificantInfections = new StepString( chFatherSociallySignificantInfections );
		public static readonly StepString sichEmbryoTransfer = new StepString( chEmbryoTransfer );
		public static readonly StepString sichEthnicGroup = new StepString( chEthnicGroup );
		/// <summary>
		/// Each getter looks the choice field up by its ch* name and casts it to ChoiceField on
		/// every call.
		/// </summary>
		public ChoiceField MenstruationVolume { get { return (ChoiceField) Fields[chMenstruationVolume]; } }
		public ChoiceField PregnancyType { get { return (ChoiceField) Fields[chPregnancyType]; } }
		public ChoiceField FatherBadHabits { get { return (ChoiceField) Fields[chFatherBadHabits]; } }
		public ChoiceField FatherVaccinations { get { return (ChoiceField) Fields[chFatherVaccinations]; } }
		public ChoiceField FatherSociallySignificantInfections { get { return (ChoiceField) Fields[chFatherSociallySignificantInfections]; } }
		public ChoiceField EmbryoTransfer { get { return (ChoiceField) Fields[chEmbryoTransfer]; } }
		public ChoiceField EthnicGroup { get { return (ChoiceField) Fields[chEthnicGroup]; } }
		#endregion
		#region Ассоциации, связываемые с рациональным ключом
		/// <summary>
		/// Associations whose names are p* constants; unlike the field properties, these read and
		/// write the field's Value rather than returning the field object.
		/// </summary>
		public const string pLpuMain = "LpuMain";
		public const string pFatherBloodGroup = "FatherBloodGroup";
		public const string pFatherRhesusFactor = "FatherRhesusFactor";
		public static readonly StepString sipLpuMain = new StepString( pLpuMain );
		public static readonly StepString sipFatherBloodGroup = new StepString( pFatherBloodGroup );
		public static readonly StepString sipFatherRhesusFactor = new StepString( pFatherRhesusFactor );
		/// <summary>
		/// Casting a null Value to the entity type returns null, while a Value of any other type
		/// makes the getter throw InvalidCastException.
		/// </summary>
		public LPU_MAIN LpuMain { get { return (LPU_MAIN) Fields[pLpuMain].Value; } set { Fields[pLpuMain].Value = value; } }
		public ENUMS FatherBloodGroup { get { return (ENUMS) Fields[pFatherBloodGroup].Value; } set { Fields[pFatherBloodGroup].Value = value; } }
		public ENUMS FatherRhesusFactor { get { return (ENUMS) Fields[pFatherRhesusFactor].Value; } set { Fields[pFatherRhesusFactor].Value = value; } }
		#endregion
		#region Транзаксиальные ассоциации
		public const string pPregnantDispanserisation = "PregnantDispanserisation";
		public static readonly StepString sipPregnantDispanserisation = new StepString( pPregnantDispanserisation );
		/// <summary>
		/// GetCurrentPregnancyTerm reads ObstetricHospitalStage through this association without a
		/// null check, so it must be set before that method is called.
		/// </summary>
		public PREGNANT_DISPANSERISATION PregnantDispanserisation { get { return (PREGNANT_DISPANSERISATION) Fields[pPregnantDispanserisation].Value; } set { Fields[pPregnantDispanserisation].Value = value; } }
		#endregion
		#region Методы
		/// <summary>
		/// With no apartment, the base's static GetInstance builds the entity by name; with an
		/// apartment, that apartment's GetInstance is used. A call with no arguments, or with a
		/// bool, resolves to this overload rather than the primary-key one.
		/// </summary>
		public static WOMENS_CONSULTATION GetInstance( Boolean isNew = true, Apartment apartment = null )
		{
			if ( apartment == null )
			{
				return (WOMENS_CONSULTATION) GetInstance( _Entity, isNew );
			}
			else
			{
				return (WOMENS_CONSULTATION) apartment.GetInstance( _Entity, isNew );
			}
		}

		/// <summary>
		/// Loads by primary key through the same two paths. Any non-bool argument, such as a Guid
		/// for WomensConsultationID, binds here as object.
		/// </summary>
		public static WOMENS_CONSULTATION GetInstance( object primaryKey, Apartment apartment = null )
		{
			if ( apartment == null )
			{
				return (WOMENS_CONSULTATION) GetInstance( _Entity, primaryKey );
			}
			else
			{
				return (WOMENS_CONSULTATION) apartment.GetInstance( _Entity, primaryKey );
			}
		}

		/// <summary>
		/// Computes the four pregnancy-term attributes from other fields and passes every other
		/// name to the base. Each case first sets 0, so a missing source date yields 0 rather than
		/// a stale value. The break in those cases leaves the switch, after which the method ends,
		/// so it has the same effect as the return.
		/// </summary>
		protected override void CalculateAttribute( IObjectField of, StepString step )
		{
			switch ( of.Description.Name )
			{
				#region Этап беременности (поле не сохраняется в базу, а лишь используется для подсчета атрибутов)
				case aPregnancyTermByMenses:
				{
					// LastMenstruationDate is added to FetchAttributes and Fetch runs before the
					// date is read below.
					FetchAttributes.Add(siaLastMenstruationDate);
					Fetch();
					
					of.Value = 0;
					
					// With no last-menstruation date, the value stays 0.
					if (LastMenstruationDate.IsNull) break;
					
					// TimeSpan.Days is a whole-day count. With 45 days elapsed, 45 / 7 gives 6
					// weeks; the Days case below gives the remaining 3. A future date gives
					// negative numbers because C# division truncates toward zero: −10 days gives
					// −1 here.
					of.Value = (int) ((LocalConfiguration.GetDateTime() - LastMenstruationDate.Value).Days / 7);
				}
				return;

				case aPregnancyTermByMensesDays:
				{
					FetchAttributes.Add(siaLastMenstruationDate);
					Fetch();
					
					of.Value = 0;
					
					if (LastMenstruationDate.IsNull) break;
					
					// The remainder keeps the sign of the day count: 45 days gives 3, and −10 days
					// gives −3.
					of.Value = (int) ((LocalConfiguration.GetDateTime() - LastMenstruationDate.Value).Days % 7);
				}
				return;

				case aPregnancyTermByUSIWeeks:
				{
					// All three source attributes are fetched, although PregnancyTermDays may stay
					// null.
					FetchAttributes.Add(siaFirstUSIDate);
					FetchAttributes.Add(siaPregnancyTermDays);
					FetchAttributes.Add(siaPregnancyTermWeek);
					Fetch();
					
					of.Value = 0;
					
					// FirstUSIDate and PregnancyTermWeek are required, while PregnancyTermDays
					// counts as 0 when null.
					if (FirstUSIDate.IsNull || PregnancyTermWeek.IsNull) break;
					
					// Days since the first ultrasound plus the term recorded at it. With the scan
					// 20 days ago at 8 weeks 3 days: 20 + 56 + 3 = 79, and 79 / 7 gives 11 weeks.
					of.Value = (int) (((LocalConfiguration.GetDateTime() - FirstUSIDate.Value).Days + Convert.ToInt32(PregnancyTermWeek.Value) * 7 + (PregnancyTermDays.IsNull ? 0 : Convert.ToInt32(PregnancyTermDays.Value))) / 7);
				}
				return;

				case aPregnancyTermByUSIDays:
				{
					FetchAttributes.Add(siaFirstUSIDate);
					FetchAttributes.Add(siaPregnancyTermDays);
					FetchAttributes.Add(siaPregnancyTermWeek);
					Fetch();
					
					of.Value = 0;
					
					if (FirstUSIDate.IsNull || PregnancyTermWeek.IsNull) break;
					
					// Same total as the weeks case; 79 % 7 gives 2 days.
					of.Value = (int) (((LocalConfiguration.GetDateTime() - FirstUSIDate.Value).Days + Convert.ToInt32(PregnancyTermWeek.Value) * 7 + (PregnancyTermDays.IsNull ? 0 : Convert.ToInt32(PregnancyTermDays.Value))) % 7);
				}
				return;
				#endregion

				default:
					// Any attribute name not listed above is calculated by the base.
					base.CalculateAttribute( of, step );
					break;
			}
		}

		/// <summary>
		/// base.Initialize runs first, so the values set here are the last ones written during
		/// initialization: five flags start false and NoLastFgInformation starts true.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();

			//Инициализация полей
			MenstruationPain.Value = RegularMens.Value = RepeatedPregnancy.Value = UpcomingChildBirth.Value = MultiplePregnancy.Value = false;
			
			NoLastFgInformation.Value = true;
		}
		#endregion

		#region Получить значения этапа беременности
		
		/// <summary>
		/// Builds a display string for the term on the given date. Before any obstetric hospital
		/// stage exists, or while its PostingDate is not yet earlier than currentDateTime, it
		/// reports weeks and days of pregnancy by ultrasound and by last menstruation. After that,
		/// it reports days since birth.
		/// </summary>
		public string GetCurrentPregnancyTerm(System.DateTime currentDateTime)
		{
			string term = string.Empty;
			
			// A PostingDate equal to currentDateTime still counts as pregnancy. The PostingDate
			// value is read without an IsNull check once a stage exists.
			if (PregnantDispanserisation.ObstetricHospitalStage == null || PregnantDispanserisation.ObstetricHospitalStage.PostingDate.Value >= currentDateTime)
			{
				string spTermByMenses = string.Empty;
				string spTermByUSI = string.Empty;
				int numberDaysForMenses = 0;
				int numberDaysForUSI = 0;
				// numberDaysForUSI is set only when both FirstUSIDate and PregnancyTermWeek have
				// values; it is counted from EstimatedConceptionDateByUSI.
				if (!FirstUSIDate.IsNull && !PregnancyTermWeek.IsNull)
				{
					numberDaysForUSI = (currentDateTime - EstimatedConceptionDateByUSI.Value).Days;
				}
				if (!LastMenstruationDate.IsNull)
					numberDaysForMenses = (currentDateTime - LastMenstruationDate.Value).Days;
				// A day count of zero or less leaves its text empty, so a date on or before the
				// reference date adds no menstruation text.
				if (numberDaysForMenses > 0)
				{
					// 45 days gives "6 нед. 3 дн по посл. менструации". For 42 days the day part
					// is skipped, giving "6 нед. " followed by " по посл. менструации".
					spTermByMenses += string.Format("{0} нед. ", numberDaysForMenses / 7);
					if (numberDaysForMenses % 7 > 0)
					{
						spTermByMenses += string.Format("{0} дн", numberDaysForMenses % 7);
					}
					spTermByMenses += " по посл. менструации";
				}
				// The same format for the ultrasound count, ending in " по УЗИ".
				if (numberDaysForUSI > 0)
				{
					spTermByUSI += string.Format("{0} нед. ", numberDaysForUSI / 7);
					if (numberDaysForUSI % 7 > 0)
					{
						spTermByUSI += string.Format("{0} дн", numberDaysForUSI % 7);
					}
					spTermByUSI += " по УЗИ";
				}
				
				// Neither text built gives "???". Only the menstruation text gives that text
				// alone. A USI text is shown first, with any menstruation text in parentheses
				// after it.
				term = (spTermByUSI.Equals(string.Empty)) ? (spTermByMenses.Equals(string.Empty)) ? "???" : spTermByMenses
                                                          : (spTermByMenses.Equals(string.Empty)) ? spTermByUSI : spTermByUSI + " (" + spTermByMenses + ")";
			}
			else
			{
				// The postpartum count is measured from ChildbirthTime when it is set, and from
				// the stage's PostingDate otherwise.
				int numberDays = 0;
				if( !PregnantDispanserisation.ObstetricHospitalStage.ChildbirthTime.IsNull )
					numberDays = (currentDateTime - PregnantDispanserisation.ObstetricHospitalStage.ChildbirthTime.Value).Days;
				else
					numberDays = (currentDateTime - PregnantDispanserisation.ObstetricHospitalStage.PostingDate.Value).Days;
				
				// Picks the Russian plural for the day count. Values from 5 to 20 modulo 100 take
				// "дней". Otherwise a last digit of 1 takes "день", 2 to 4 take "дня", and the
				// rest take "дней". For example: 1 день, 3 дня, 11 дней, 21 день, 104 дня, 112
				// дней.
				string dayDescription = (((numberDays % 100 >= 5) && (numberDays % 100 <= 20)) ? "дней" : (((numberDays % 10 == 1)) ? "день" : ((numberDays % 10 >= 2) && (numberDays % 10 <= 4)) ? "дня" : "дней"));
				term = string.Format("{0} {1} после родов", numberDays, dayDescription);
			}
			
			return term;
		}
		
		/// <summary>
		/// Integer division truncates, so 79 days gives 11 weeks; the day count comes from
		/// GetCurrentPregnancyTermTotalDays.
		/// </summary>
		public int GetCurrentPregnancyTermWeeks(System.DateTime currentDateTime)
		{
			return GetCurrentPregnancyTermTotalDays(currentDateTime) / 7;
		}
		
		/// <summary>
		/// Counts whole days to currentDateTime from EstimatedConceptionDateByUSI when set,
		/// otherwise from LastMenstruationDate. It returns 0 when both are null, and a negative
		/// number when the chosen date is later than currentDateTime.
		/// </summary>
		public int GetCurrentPregnancyTermTotalDays(System.DateTime currentDateTime)
		{
			int numberDays = 0;
			if ( !EstimatedConceptionDateByUSI.IsNull )
				numberDays = (currentDateTime - EstimatedConceptionDateByUSI.Value).Days;
			else
			if ( !LastMenstruationDate.IsNull )
				numberDays = (currentDateTime - LastMenstruationDate.Value).Days;
			
			return numberDays;
		}

		#endregion
	}
	#endregion
}
