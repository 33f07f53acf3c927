/*
 * Declares a sports medical control card entity, derived directly from AKUZDataObject. It gives
 * typed access to scalar fields, choice fields, three references to other entities and three child
 * lists. Scalar and choice accessors return the field objects themselves from the name-indexed
 * Fields collection, whereas the three reference properties read and write the referenced object
 * through the field's Value. Instances come from the static GetInstance overloads through the
 * global factory or an Apartment. The Initialize override gives IsSmoking and AlcoholConsumption
 * starting values after the base has done its own setup.
 */
using System;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Marked for binary serialization. Deserialization runs through the protected
	/// SerializationInfo constructor, which hands everything to the base.
	/// </summary>
	[Serializable()]
	public class SPORTS_CONTROL_CARD : AKUZDataObject
	{
		#region Свойства объекта

		/// <summary>
		/// One StepString per field, 26 in all, each wrapping the same text as its string constant
		/// below. Adding or renaming a field means editing both lists and the matching accessor.
		/// </summary>
		public static readonly StepString 
			siaLivingState = new StepString("LivingState"),
			siaDayNutritionAmount = new StepString("DayNutritionAmount"),
			siaSmokingFromAge = new StepString("SmokingFromAge"),
			siaDaySmokingAmount = new StepString("DaySmokingAmount"),
			siaIsSmoking = new StepString("IsSmoking"),
			siaSportBeginAge = new StepString("SportBeginAge"),
			siaTrainingSelfControl = new StepString("TrainingSelfControl"),
			siaSportResultsDynamics = new StepString("SportResultsDynamics"),
			siaCoachFIO = new StepString("CoachFIO"),
			siaCoachOccupation = new StepString("CoachOccupation"),
			siaDegreeDate = new StepString("DegreeDate"),
			siaSportsControlCardID = new StepString("SportsControlCardID"),
			siaCreateDate = new StepString("CreateDate"),
			sichSportDegree = new StepString("SportDegree"),
			sichAlcoholConsumption = new StepString("AlcoholConsumption"),
			sichNutritionRegularity = new StepString("NutritionRegularity"),
			sichSportsRegularity = new StepString("SportsRegularity"),
			sichSportsControl = new StepString("SportsControl"),
			sichFormerTrainingRegularity = new StepString("FormerTrainingRegularity"),
			sichFormerTrainingSpecifics = new StepString("FormerTrainingSpecifics"),
			sipSportsCompetitions = new StepString("SportsCompetitions"),
			sipSportsOrganisation = new StepString("SportsOrganisation"),
			sipAmbulanceCard = new StepString("AmbulanceCard"),
			sicSportTraumas = new StepString("SportTraumas"),
			sicSportOvertrainings = new StepString("SportOvertrainings"),
			sicSportsControlCardCompetitions = new StepString("SportsControlCardCompetitions");

		#region Names

		/// <summary>
		/// Образ жизни
		/// </summary>
		public const string
			aLivingState = "LivingState",
			aDayNutritionAmount = "DayNutritionAmount",
			aSmokingFromAge = "SmokingFromAge",
			aDaySmokingAmount = "DaySmokingAmount",
			aIsSmoking = "IsSmoking",
			aSportBeginAge = "SportBeginAge",
			aTrainingSelfControl = "TrainingSelfControl",
			aSportResultsDynamics = "SportResultsDynamics",
			aCoachFIO = "CoachFIO",
			aCoachOccupation = "CoachOccupation",
			aDegreeDate = "DegreeDate",
			aSportsControlCardID = "SportsControlCardID",
			aCreateDate = "CreateDate",
			chSportDegree = "SportDegree",
			chAlcoholConsumption = "AlcoholConsumption",
			chNutritionRegularity = "NutritionRegularity",
			chSportsRegularity = "SportsRegularity",
			chSportsControl = "SportsControl",
			chFormerTrainingRegularity = "FormerTrainingRegularity",
			chFormerTrainingSpecifics = "FormerTrainingSpecifics",
			pSportsCompetitions = "SportsCompetitions",
			pSportsOrganisation = "SportsOrganisation",
			pAmbulanceCard = "AmbulanceCard",
			cSportTraumas = "SportTraumas",
			cSportOvertrainings = "SportOvertrainings",
			cSportsControlCardCompetitions = "SportsControlCardCompetitions";
		#endregion

		#region Constants
		/// <summary>
		/// Константы для поля "AlcoholConsumption".
		/// </summary>
		public static class _AlcoholConsumption
		{
			/// <summary>
			/// Five AlcoholConsumption codes, 0 to 4. Initialize puts new cards on code 0.
			/// </summary>
			public const int 
				_0 = 0, 
				_1 = 1, 
				_2 = 2, 
				_3 = 3, 
				_4 = 4;
		}
		/// <summary>
		/// Константы для поля "FormerTrainingRegularity".
		/// </summary>
		public static class _FormerTrainingRegularity
		{
			/// <summary>
			/// Two codes, 0 and 1, for FormerTrainingRegularity.
			/// </summary>
			public const int 
				_0 = 0, 
				_1 = 1;
		}
		/// <summary>
		/// Константы для поля "FormerTrainingSpecifics".
		/// </summary>
		public static class _FormerTrainingSpecifics
		{
			/// <summary>
			/// Two codes, 0 and 1, for FormerTrainingSpecifics.
			/// </summary>
			public const int 
				_0 = 0, 
				_1 = 1;
		}
		/// <summary>
		/// Константы для поля "NutritionRegularity".
		/// </summary>
		public static class _NutritionRegularity
		{
			/// <summary>
			/// Two codes, 0 and 1, for NutritionRegularity.
			/// </summary>
			public const int 
				_0 = 0, 
				_1 = 1;
		}
		/// <summary>
		/// Константы для поля "SportDegree".
		/// </summary>
		public static class _SportDegree
		{
			/// <summary>
			/// Eleven SportDegree codes, 0 to 10. SPORTS_CONTROL_CARD_COMPETITION declares an
			/// identical table for its own SportDegree field, so a degree copied between the two
			/// keeps its meaning only while both tables stay the same.
			/// </summary>
			public const int 
				_0 = 0, 
				_1 = 1, 
				_2 = 2, 
				_3 = 3, 
				_4 = 4, 
				_5 = 5, 
				_6 = 6, 
				_7 = 7, 
				_8 = 8, 
				_9 = 9, 
				_10 = 10;
		}
		/// <summary>
		/// Константы для поля "SportsControl".
		/// </summary>
		public static class _SportsControl
		{
			/// <summary>
			/// Two codes, 0 and 1, for SportsControl.
			/// </summary>
			public const int 
				_0 = 0, 
				_1 = 1;
		}
		/// <summary>
		/// Константы для поля "SportsRegularity".
		/// </summary>
		public static class _SportsRegularity
		{
			/// <summary>
			/// Two codes, 0 and 1, for SportsRegularity.
			/// </summary>
			public const int 
				_0 = 0, 
				_1 = 1;
		}
		#endregion
		#endregion

		#region Описание

		/// <summary>
		/// Human-readable title. _Entity below is the path passed to the base constructor and to
		/// GetInstance.
		/// </summary>
		public const string ObjectDescription = "Врачебно-контрольная карта спортсмена";

		/// <summary>
		/// Путь к описанию сущности 
		/// </summary>
		public const string _Entity = "AKUZ.SPORTS_CONTROL_CARD";

		#endregion

		#region Конструкторы

		/// <summary>
		/// Создает новый объект SPORTS_CONTROL_CARD.
		/// </summary>
		public SPORTS_CONTROL_CARD() : base(_Entity)
		{
		}

		/// <summary>
		/// Создает новый объект SPORTS_CONTROL_CARD по описанию
		/// </summary>
		protected SPORTS_CONTROL_CARD(string DataName) : 
				base(DataName)
		{
		}

		
		/// <summary>
		/// Создает  объект SPORTS_CONTROL_CARD при обращении к существующему в базе данных объекту.
		/// </summary>
		protected SPORTS_CONTROL_CARD(IObjectDescription od, Apartment apartment, 
							  object pkValue) : 
			base(od,apartment,pkValue)
		{
		}
		


		/// <summary>
		/// Инициализация нового объекта из сериализованной копии (only for binary serialization!)
		/// </summary>
		protected SPORTS_CONTROL_CARD(System.Runtime.Serialization.SerializationInfo info,
		   System.Runtime.Serialization.StreamingContext context) :
			base(info, context)
		{
		}

		/// <summary>
		/// Создает объект
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, 
							               Apartment apartment, 
							               object pkValue)
		{
			// Wraps an existing stored card's description, apartment and key in an instance of
			// this class.
			return new SPORTS_CONTROL_CARD(od, apartment, pkValue);
		}

		/// <summary>
		/// Создает объект
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes DataName rather than _Entity, so the new blank instance keeps this object's
			// description name.
			return new SPORTS_CONTROL_CARD(DataName);
		}


		#endregion

		#region Методы объекта
		#region Accessors
		/// <summary>
		/// Like every scalar and choice accessor below, this returns the field object from Fields,
		/// and callers read or write its Value. The cast throws InvalidCastException if the stored
		/// field has a different field type.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public StringField LivingState 
		{
			get { 
				return (StringField) Fields[aLivingState]; 
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public IntField DayNutritionAmount 
		{
			get { 
				return (IntField) Fields[aDayNutritionAmount]; 
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public IntField SmokingFromAge 
		{
			get { 
				return (IntField) Fields[aSmokingFromAge]; 
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public IntField DaySmokingAmount 
		{
			get { 
				return (IntField) Fields[aDaySmokingAmount]; 
			}
		}

		/// <summary>
		/// Boolean field that Initialize sets to false on a new card, so it starts with a definite
		/// value.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public BoolField IsSmoking 
		{
			get { 
				return (BoolField) Fields[aIsSmoking]; 
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public IntField SportBeginAge 
		{
			get { 
				return (IntField) Fields[aSportBeginAge]; 
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public StringField TrainingSelfControl 
		{
			get { 
				return (StringField) Fields[aTrainingSelfControl]; 
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public StringField SportResultsDynamics 
		{
			get { 
				return (StringField) Fields[aSportResultsDynamics]; 
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public StringField CoachFIO 
		{
			get { 
				return (StringField) Fields[aCoachFIO]; 
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public StringField CoachOccupation 
		{
			get { 
				return (StringField) Fields[aCoachOccupation]; 
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public DateTimeField DegreeDate 
		{
			get { 
				return (DateTimeField) Fields[aDegreeDate]; 
			}
		}

		/// <summary>
		/// Guid-typed field. As with the other scalar accessors there is no setter, so its value
		/// changes only through the returned field object.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public GuidField SportsControlCardID 
		{
			get { 
				return (GuidField) Fields[aSportsControlCardID]; 
			}
		}

		/// <summary>
		/// Дата создания записи
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public DateTimeField CreateDate 
		{
			get { 
				return (DateTimeField) Fields[aCreateDate]; 
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public ChoiceField SportDegree 
		{
			get { 
				return (ChoiceField) Fields[chSportDegree]; 
			}
		}

		/// <summary>
		/// Choice field whose codes are listed in _AlcoholConsumption. Initialize sets it to 0.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ChoiceField AlcoholConsumption 
		{
			get { 
				return (ChoiceField) Fields[chAlcoholConsumption]; 
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public ChoiceField NutritionRegularity 
		{
			get { 
				return (ChoiceField) Fields[chNutritionRegularity]; 
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public ChoiceField SportsRegularity 
		{
			get { 
				return (ChoiceField) Fields[chSportsRegularity]; 
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public ChoiceField SportsControl 
		{
			get { 
				return (ChoiceField) Fields[chSportsControl]; 
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public ChoiceField FormerTrainingRegularity 
		{
			get { 
				return (ChoiceField) Fields[chFormerTrainingRegularity]; 
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public ChoiceField FormerTrainingSpecifics 
		{
			get { 
				return (ChoiceField) Fields[chFormerTrainingSpecifics]; 
			}
		}

		/// <summary>
		/// Reference properties differ from the field accessors. The getter casts the field's Value
		/// to the referenced entity type, so it yields null when Value is null. The setter stores
		/// the given object directly into Value.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public SPORTS_COMPETITIONS SportsCompetitions 
		{
			get { 
				return (SPORTS_COMPETITIONS) Fields[pSportsCompetitions].Value; 
			}
			set { 
				Fields[pSportsCompetitions].Value = value; 
			}
		}

		/// <summary>
		/// Same Value-based read and write as SportsCompetitions, typed as SPORTS_ORGANISATION.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public SPORTS_ORGANISATION SportsOrganisation 
		{
			get { 
				return (SPORTS_ORGANISATION) Fields[pSportsOrganisation].Value; 
			}
			set { 
				Fields[pSportsOrganisation].Value = value; 
			}
		}

		/// <summary>
		/// Same Value-based read and write, typed as AMBULANCE_CARD.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public AMBULANCE_CARD AmbulanceCard 
		{
			get { 
				return (AMBULANCE_CARD) Fields[pAmbulanceCard].Value; 
			}
			set { 
				Fields[pAmbulanceCard].Value = value; 
			}
		}

		/// <summary>
		/// Child lists are exposed as the ChildList objects held in Fields; they have no setter.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public ChildList SportTraumas 
		{
			get { 
				return (ChildList) Fields[cSportTraumas]; 
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public ChildList SportOvertrainings 
		{
			get { 
				return (ChildList) Fields[cSportOvertrainings]; 
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		public ChildList SportsControlCardCompetitions 
		{
			get { 
				return (ChildList) Fields[cSportsControlCardCompetitions]; 
			}
		}

		#endregion /Accessors

		/// <summary>
		/// Получить экземляр объекта SPORTS_CONTROL_CARD
		/// </summary>
		new public static SPORTS_CONTROL_CARD GetInstance(bool isNew = true, 
			Apartment apartment = null)
		{
			// Uses the global factory when apartment is null and the apartment otherwise.
			// GetInstance() with no arguments lands here with isNew = true. The cast throws if the
			// factory returns another type.
			if (apartment == null)
				return (SPORTS_CONTROL_CARD) BaseObject.GetInstance(_Entity, isNew);
			else
				return (SPORTS_CONTROL_CARD) apartment.GetInstance(_Entity, isNew);
		}


		/// <summary>
		/// Получить экземляр объекта SPORTS_CONTROL_CARD
		/// </summary>
		new public static SPORTS_CONTROL_CARD GetInstance(object primaryKey, 
			Apartment apartment = null)
		{
			// Fetches a stored card by primary key, through the apartment if one is given and
			// otherwise globally.
			if (apartment == null)
				return (SPORTS_CONTROL_CARD) BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (SPORTS_CONTROL_CARD) apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// base.Initialize runs first, so these defaults are applied after anything the base sets
		/// and are not overwritten by it.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			IsSmoking.Value = false;
			// 0 is the same value as _AlcoholConsumption._0.
			this.AlcoholConsumption.Value = 0;
		}
		#endregion

	}
}
