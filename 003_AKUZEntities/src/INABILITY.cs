namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra.Common;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
    using PriteTra.Expression;


	/// <summary>
	/// Объект "Инвалидность"
	/// </summary>
	[Serializable()]
	public class INABILITY: MEDICAL_RECORD
	{
		/// <summary>
		/// Имя поля "CapacityDecrease"
		/// </summary>
		public const string aCapacityDecrease = "CapacityDecrease";

		/// <summary>
		/// Имя поля "BeginDate"
		/// </summary>
		public const string aBeginDate = "BeginDate";

		/// <summary>
		/// Имя поля "EndDate"
		/// </summary>
		public const string aEndDate = "EndDate";

		/// <summary>
		/// Имя поля "Mkb"
		/// </summary>
		public const string aMkb = "Mkb";

		/// <summary>
		/// Имя поля "InabiltyRegistrationDate"
		/// </summary>
		public const string aInabiltyRegistrationDate = "InabiltyRegistrationDate";

		/// <summary>
		/// Имя поля "Diagnosis"
		/// </summary>
		public const string aDiagnosis = "Diagnosis";

		/// <summary>
		/// Имя поля "InabilityViews"
		/// </summary>
		public const string pInabilityViews = "InabilityViews";
		/// <summary>
		/// Имя поля "InabilityStatus"
		/// </summary>
		public const string pInabilityStatus = "InabilityStatus";
		/// <summary>
		/// Имя поля "Patient"
		/// </summary>
		public const string pPatient = "Patient";
		/// <summary>
		/// Имя поля "Invalidity"
		/// </summary>
		public const string pInvalidity = "Invalidity";
		/// <summary>
		/// Имя поля "Infringement"
		/// </summary>
		public const string pInfringement = "Infringement";
		/// <summary>
		/// Имя поля "Restrictions"
		/// </summary>
		public const string pRestrictions = "Restrictions";
		/// <summary>
		/// Имя поля "DisabilityTerm"
		/// </summary>
		public const string pDisabilityTerm = "DisabilityTerm";
		/// <summary>
		/// Имя поля "WorkAbilityLossTerm"
		/// </summary>
		public const string pWorkAbilityLossTerm = "WorkAbilityLossTerm";
		/// <summary>
		/// Имя коллекции "InabilityRestrictions"
		/// </summary>
		public const string cInabilityRestrictions = "InabilityRestrictions";
		/// <summary>
		/// Имя коллекции "InabilityInfringements"
		/// </summary>
		public const string cInabilityInfringements = "InabilityInfringements";

		/// <summary>
		/// Описание объекта для таблицы
		/// </summary>
		public const string ObjectDescription = "Инвалидность";

		/// <summary>
		/// Имя объекта
		/// </summary>
		public const string _Entity = "AKUZ.INABILITY";

		#region Конструкторы
		/// <summary>
		/// Конструктор
		/// </summary>
		public  INABILITY():base("AKUZ.INABILITY")
		{
		}
		/// <summary>
		/// Used by the parameterless KernelGetObject, so the blank copy keeps this instance's
		/// DataName.
		/// </summary>
		protected INABILITY(string DataName): base(DataName)
		{
		}

		/// <summary>
		/// Used by the keyed KernelGetObject to bind the record to a description, an apartment and
		/// a primary key.
		/// </summary>
		protected INABILITY(
			IObjectDescription od,
			Apartment apartment,
			object pkValue): base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Entry point for deserialization. The base constructor restores all state.
		/// </summary>
		protected INABILITY(
			SerializationInfo info, 
			StreamingContext context): base(info, context)
		{
		}

		#endregion
		#region Методы
		/// <summary>
		/// Метод должен быть перекрыт для каждого нового класса.
		/// </summary>
		/// <param name="od"></param>
		/// <param name="apartment"></param>
		/// <param name="pkValue"></param>
		/// <returns></returns>
		protected override  BaseObject KernelGetObject(
			IObjectDescription od,
			Apartment apartment,
			object pkValue)
		{
			// Must construct INABILITY itself, or the casts in GetInstance throw.
			return new INABILITY(od , apartment , pkValue);
		}

		/// <summary>
		/// Метод должен быть перекрыт для каждого нового класса.
		/// </summary>
		/// <returns></returns>
		protected override  BaseObject KernelGetObject()
		{
			return new INABILITY(this.DataName);
		}
		#endregion Методы

		#region Свойства
		/// <summary>
		/// public const string aCapacityDecrease
		/// </summary>
		public IntField CapacityDecrease
		{
			get
			{
				// CapacityDecrease is an IntField. The cast throws if the description registers a
				// different field type.
				return (IntField)this.Fields[aCapacityDecrease];
			}
		} 
		/// <summary>
		/// public const string aBeginDate
		/// </summary>
		public DateTimeField BeginDate
		{
			get
			{
				// BeginDate and EndDate are independent fields. Nothing here enforces their order.
				return (DateTimeField)this.Fields[aBeginDate];
			}
		} 
		/// <summary>
		/// public const string aEndDate
		/// </summary>
		public DateTimeField EndDate
		{
			get
			{
				return (DateTimeField)this.Fields[aEndDate];
			}
		} 
		/// <summary>
		/// public const string aMkb
		/// </summary>
		public StringField Mkb
		{
			get
			{
				return (StringField)this.Fields[aMkb];
			}
		} 
		/// <summary>
		/// public const string aInabiltyRegistrationDate
		/// </summary>
		public DateTimeField InabiltyRegistrationDate
		{
			get
			{
				// The property and its constant share the spelling InabiltyRegistrationDate, which
				// must match the stored field name exactly. Rename both or neither.
				return (DateTimeField)this.Fields[aInabiltyRegistrationDate];
			}
		} 
		/// <summary>
		/// public const string aDiagnosis
		/// </summary>
		public StringField Diagnosis
		{
			get
			{
				return (StringField)this.Fields[aDiagnosis];
			}
		} 
		/// <summary>
		/// public const string pInabilityViews
		/// </summary>
		public VCLib.Entities.ENUMS InabilityViews
		{
			get
			{
				// InabilityViews, InabilityStatus and Invalidity share the ENUMS type and differ
				// only by field name. The compiler cannot catch a swapped assignment between them.
				return	(VCLib.Entities.ENUMS)this.Fields[pInabilityViews].Value;
			}
			set
			{
				this.Fields[pInabilityViews].Value = value;
			}

		}
		/// <summary>
		/// public const string pInabilityStatus
		/// </summary>
		public VCLib.Entities.ENUMS InabilityStatus
		{
			get
			{
				return	(VCLib.Entities.ENUMS)this.Fields[pInabilityStatus].Value;
			}
			set
			{
				this.Fields[pInabilityStatus].Value = value;
			}

		}
		/// <summary>
		/// public const string pPatient
		/// </summary>
		public PATIENT Patient
		{
			get
			{
				return	(PATIENT)this.Fields[pPatient].Value;
			}
			set
			{
				this.Fields[pPatient].Value = value;
			}

		}
		/// <summary>
		/// public const string pInvalidity
		/// </summary>
		public VCLib.Entities.ENUMS Invalidity
		{
			get
			{
				return	(VCLib.Entities.ENUMS)this.Fields[pInvalidity].Value;
			}
			set
			{
				this.Fields[pInvalidity].Value = value;
			}

		}
		/// <summary>
		/// public const string pInfringement
		/// </summary>
		public INFRINGEMENT Infringement
		{
			get
			{
				// A single INFRINGEMENT reference. The InabilityInfringements child list holds its
				// rows separately.
				return	(INFRINGEMENT)this.Fields[pInfringement].Value;
			}
			set
			{
				this.Fields[pInfringement].Value = value;
			}

		}
		/// <summary>
		/// public const string pRestrictions
		/// </summary>
		public RESTRICTIONS Restrictions
		{
			get
			{
				// A single RESTRICTIONS reference, kept apart from the InabilityRestrictions child
				// list.
				return	(RESTRICTIONS)this.Fields[pRestrictions].Value;
			}
			set
			{
				this.Fields[pRestrictions].Value = value;
			}

		}
		/// <summary>
		/// public const string pDisabilityTerm
		/// </summary>
		public EHR.Entities.EHR_RUS_52JE1MN039 DisabilityTerm
		{
			get
			{
				return	(EHR.Entities.EHR_RUS_52JE1MN039)this.Fields[pDisabilityTerm].Value;
			}
			set
			{
				this.Fields[pDisabilityTerm].Value = value;
			}

		}
		/// <summary>
		/// public const string pWorkAbilityLossTerm
		/// </summary>
		public EHR.Entities.EHR_RUS_HA8113KBQC WorkAbilityLossTerm
		{
			get
			{
				return	(EHR.Entities.EHR_RUS_HA8113KBQC)this.Fields[pWorkAbilityLossTerm].Value;
			}
			set
			{
				this.Fields[pWorkAbilityLossTerm].Value = value;
			}

		}
		/// <summary>
		/// public const string cInabilityRestrictions
		/// </summary>
		public ChildList InabilityRestrictions
		{
			get
			{
				// Returns the field object itself, not its Value, unlike the reference properties
				// above.
				return (ChildList)this.Fields[cInabilityRestrictions];
			}
		}
		/// <summary>
		/// public const string cInabilityInfringements
		/// </summary>
		public ChildList InabilityInfringements
		{
			get
			{
				return (ChildList)this.Fields[cInabilityInfringements];
			}
		}
		#endregion

		#region Статические методы
		/// <summary>
		/// Получить экземпляр класса ""
		/// </summary>
		/// <param name="isNew">Признак того, что будет создана новая запись, а не загружена из базы</param>
		/// <param name="apartment">Указание имени перегруженного объекта</param>
		/// <returns>Ту, что была запрошена</returns>
		public static new INABILITY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With a null apartment the shared static lookup is used. Otherwise the apartment
			// resolves the entity name.
			if(apartment == null)
			{
				return (INABILITY)GetInstance(_Entity, isNew);
			}
			else
			{
				return (INABILITY)apartment.GetInstance(_Entity, isNew);
			}
			
		}
		/// <summary>
		/// Получить экземпляр класса ""
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">Указание имени перегруженного объекта</param>
		/// <returns>Ту, что была запрошена</returns>
		public static new INABILITY GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same split as the isNew overload, but this one loads by primary key.
			if(apartment == null)
			{
				return (INABILITY)GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (INABILITY)apartment.GetInstance(_Entity, primaryKey);
			}
			
		}
		#endregion

		 /// <summary>
		 /// Each literal equals the matching field-name constant above. Keep each pair in step when
		 /// renaming a field.
		 /// </summary>
		 public static readonly StepString siaCapacityDecrease = new StepString("CapacityDecrease");
		 public static readonly StepString siaBeginDate = new StepString("BeginDate");
		 public static readonly StepString siaEndDate = new StepString("EndDate");
		 public static readonly StepString siaMkb = new StepString("Mkb");
		 public static readonly StepString siaInabiltyRegistrationDate = new StepString("InabiltyRegistrationDate");
		 public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
		 public static readonly StepString sipInabilityViews = new StepString("InabilityViews");
		 public static readonly StepString sipInabilityStatus = new StepString("InabilityStatus");
		 public static readonly StepString sipPatient = new StepString("Patient");
		 public static readonly StepString sipInvalidity = new StepString("Invalidity");
		 public static readonly StepString sipInfringement = new StepString("Infringement");
		 public static readonly StepString sipRestrictions = new StepString("Restrictions");
		 public static readonly StepString sipDisabilityTerm = new StepString("DisabilityTerm");
		 public static readonly StepString sipWorkAbilityLossTerm = new StepString("WorkAbilityLossTerm");
		 public static readonly StepString sicInabilityRestrictions = new StepString("InabilityRestrictions");
		 public static readonly StepString sicInabilityInfringements = new StepString("InabilityInfringements");
	}
}
