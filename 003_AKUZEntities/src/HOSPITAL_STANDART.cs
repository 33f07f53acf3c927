using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Стандартная схема мероприятий в стационаре по заболеванию
	///</summary>
	[Serializable]
    public class HOSPITAL_STANDART : AKUZDataObject
	{
    #region FieldsName
		
		/// <summary>
		/// Уникальный код целевой группы
		///</summary>
		public const string aHospitalStandartID = "HospitalStandartID";
		
		/// <summary>
		/// Наименование
		///</summary>
		public const string aName = "Name";
		
		/// <summary>
		/// Примечание
		///</summary>
		public const string aDescription = "Description";
		
		/// <summary>
		/// Дата начала действия справочника
		///</summary>
		public const string aDateBegin = "DateBegin";
		
		/// <summary>
		/// Действует
		///</summary>
		public const string aIsEnable = "IsEnable";
		
		/// <summary>
		/// Дата создания записи
		///</summary>
		public const string aCreateDate = "CreateDate";
		
		/// <summary>
		/// Дата последнего редактирования записи
		///</summary>
		public const string aLastEditDate = "LastEditDate";
		
		/// <summary>
		/// Продолжительность пребывания
		///</summary>
		public const string aHospitalStandartDuration = "HospitalStandartDuration";
		
		/// <summary>
		/// Тип стандарта
		///</summary>
		public const string chStandartType = "StandartType";
		
		/// <summary>
		/// Пол 
		///</summary>
		public const string chStandartSexType = "StandartSexType";
		
		/// <summary>
		/// Возрастная категория
		///</summary>
		public const string chStandartAgeCategory = "StandartAgeCategory";
		
		/// <summary>
		/// Тип состояния 
		///</summary>
		public const string chHospitalStandartConditionType = "HospitalStandartConditionType";
		
		/// <summary>
		/// Предназначение шаблона для стадии болезни
		///</summary>
		public const string pHospitalStandartStadia = "HospitalStandartStadia";
		
		/// <summary>
		/// Предназначение шаблона для фазы болезни
		///</summary>
		public const string pHospitalStandartFaza = "HospitalStandartFaza";
		
		/// <summary>
		/// Предназначение шаблона для осложнения
		///</summary>
		public const string pHospitalStandartCompicatiom = "HospitalStandartCompicatiom";
		
		/// <summary>
		/// Создатель записи
		///</summary>
		public const string pCreator = "Creator";
		
		/// <summary>
		/// Последний редактор записи
		///</summary>
		public const string pLastEditor = "LastEditor";
		
		/// <summary>
		/// Стандарт по маршрутизации в стационаре
		///</summary>
		public const string pHospitalStandart = "HospitalStandart";
		
		/// <summary>
		/// Связь стандарта по маршрутизации с - лпу
		///</summary>
		public const string cHospitalStandartLinkLpumains = "HospitalStandartLinkLpumains";
		
		/// <summary>
		/// Стандарт маршртуизации пациента в стационаре связан с - стандарт
		///</summary>
		public const string cStandartLinkLiteratures = "StandartLinkLiteratures";
		
		/// <summary>
		/// Стандарт по маршрутизации связан с - mkb
		///</summary>
		public const string cHospitalStandartLinkMkbs = "HospitalStandartLinkMkbs";
		
		/// <summary>
		/// Стандарт связан с - схемы маршрутиации пациента по подразделениям
		///</summary>
		public const string cStandartLinkRoutes = "StandartLinkRoutes";
		
		/// <summary>
		/// Стандарты разделов связан с - шаблоны для профилей стационара
		///</summary>
		public const string cHospitalStandartLinkBeds = "HospitalStandartLinkBeds";
		
		/// <summary>
		/// Стандарт в стационаре связан с - стандарты по назначениям
		///</summary>
		public const string cHospitalStandartLinkStandarts = "HospitalStandartLinkStandarts";

	#endregion
	
	#region Description
	
		/// <summary>
		/// Описание сущности
		///</summary>
		public const string ObjectDescription = @"Стандартная схема мероприятий в стационаре по заболеванию";
		
		/// <summary>
		/// Имя сущности
		///</summary>
		public new const string _Entity = "AKUZ.HOSPITAL_STANDART";
	
	#endregion
	
	#region Constructors
	
		/// <summary>
		/// Создать новый объект
		///</summary>
		public HOSPITAL_STANDART()
			: base(@"AKUZ.HOSPITAL_STANDART")
		{
		}
		
		/// <summary>
		/// Создать объект с заданным именем сущности
		///</summary>
		protected HOSPITAL_STANDART(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Создать объект из провайдера данных
		///</summary>
		protected HOSPITAL_STANDART(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Создать объект из удаленного объекта
		///</summary>
		protected HOSPITAL_STANDART(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			:
			base(info, context)
		{
		}

		/// <summary>
		/// Получить ядро объекта требуемого типа
		///</summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The base calls this when it loads a stored record. Returning this subclass means
			// loaded objects come back typed as HOSPITAL_STANDART, with the properties below, not
			// as a bare BaseObject.
			return new HOSPITAL_STANDART(od, apartment, pkValue);
		}

		/// <summary>
		/// Получить чистое ядро объекта
		///</summary>
		protected override BaseObject KernelGetObject()
		{
			// DataName is passed on unchanged. A blank object built under a derived entity name
			// therefore keeps that name and does not fall back to AKUZ.HOSPITAL_STANDART.
			return new HOSPITAL_STANDART(DataName);
		}
		
	#endregion

	#region Methods
	
		/// <summary>
		/// Уникальный код целевой группы
		///</summary>
		public GuidField HospitalStandartID
		{
			get {
				// The explicit cast throws InvalidCastException if the field registered under this
				// name is not a GuidField. Every typed getter below behaves the same way for its
				// own field type.
				return (GuidField)Fields[aHospitalStandartID];
			}
		}
		
		/// <summary>
		/// Наименование
		///</summary>
		public StringField Name
		{
			get {
				return (StringField)Fields[aName];
			}
		}
		
		/// <summary>
		/// Примечание
		///</summary>
		public StringField Description
		{
			get {
				return (StringField)Fields[aDescription];
			}
		}
		
		/// <summary>
		/// Дата начала действия справочника
		///</summary>
		public DateTimeField DateBegin
		{
			get {
				return (DateTimeField)Fields[aDateBegin];
			}
		}
		
		/// <summary>
		/// Действует
		///</summary>
		public BoolField IsEnable
		{
			get {
				return (BoolField)Fields[aIsEnable];
			}
		}
		
		/// <summary>
		/// Дата создания записи
		///</summary>
		public DateTimeField CreateDate
		{
			get {
				return (DateTimeField)Fields[aCreateDate];
			}
		}
		
		/// <summary>
		/// Дата последнего редактирования записи
		///</summary>
		public DateTimeField LastEditDate
		{
			get {
				return (DateTimeField)Fields[aLastEditDate];
			}
		}
		
		/// <summary>
		/// Продолжительность пребывания
		///</summary>
		public IntField HospitalStandartDuration
		{
			get {
				// Whole number. No range check is made here, so zero or a negative value passes
				// through as stored.
				return (IntField)Fields[aHospitalStandartDuration];
			}
		}
		
		/// <summary>
		/// Тип стандарта
		///</summary>
		public ChoiceField StandartType
		{
			get {
				// Holds one of the _StandartType codes 0 to 3 declared at the end of this class.
				return (ChoiceField)Fields[chStandartType];
			}
		}
		
		/// <summary>
		/// Пол 
		///</summary>
		public ChoiceField StandartSexType
		{
			get {
				// Holds a _StandartSexType code. Code 2 stands for both sexes together, not for a
				// third sex.
				return (ChoiceField)Fields[chStandartSexType];
			}
		}
		
		/// <summary>
		/// Возрастная категория
		///</summary>
		public ChoiceField StandartAgeCategory
		{
			get {
				// Holds a _StandartAgeCategory code. Code 2 stands for adult and child together,
				// not for a separate age group.
				return (ChoiceField)Fields[chStandartAgeCategory];
			}
		}
		
		/// <summary>
		/// Тип состояния 
		///</summary>
		public ChoiceField HospitalStandartConditionType
		{
			get {
				// Holds a _HospitalStandartConditionType code. Code 0 means the condition type is
				// not given.
				return (ChoiceField)Fields[chHospitalStandartConditionType];
			}
		}
		
		/// <summary>
		/// Предназначение шаблона для стадии болезни
		///</summary>
		public HOSPITAL_STANDART_STADIA HospitalStandartStadia
		{
			get {
				// When the field holds null the cast yields null, so an unset stage reads as null
				// and callers must check before use. The other reference getters in this class
				// work the same way.
				return ((HOSPITAL_STANDART_STADIA)(Fields[pHospitalStandartStadia].Value));
			}
			set {
				Fields[pHospitalStandartStadia].Value = value;
			}
		}
		
		/// <summary>
		/// Предназначение шаблона для фазы болезни
		///</summary>
		public HOSPITAL_STANDART_FAZA HospitalStandartFaza
		{
			get {
				return ((HOSPITAL_STANDART_FAZA)(Fields[pHospitalStandartFaza].Value));
			}
			set {
				Fields[pHospitalStandartFaza].Value = value;
			}
		}
		
		/// <summary>
		/// Предназначение шаблона для осложнения
		///</summary>
		public HOSPITAL_STANDART_COMPICATIOM HospitalStandartCompicatiom
		{
			get {
				return ((HOSPITAL_STANDART_COMPICATIOM)(Fields[pHospitalStandartCompicatiom].Value));
			}
			set {
				Fields[pHospitalStandartCompicatiom].Value = value;
			}
		}
		
		/// <summary>
		/// Создатель записи
		///</summary>
		public USERS Creator
		{
			get {
				return ((USERS)(Fields[pCreator].Value));
			}
			set {
				Fields[pCreator].Value = value;
			}
		}
		
		/// <summary>
		/// Последний редактор записи
		///</summary>
		public USERS LastEditor
		{
			get {
				return ((USERS)(Fields[pLastEditor].Value));
			}
			set {
				Fields[pLastEditor].Value = value;
			}
		}
		
		/// <summary>
		/// Стандарт по маршрутизации в стационаре
		///</summary>
		public HOSPITAL_STANDART HospitalStandart
		{
			get {
				// The referenced object is another record of this same entity type.
				return ((HOSPITAL_STANDART)(Fields[pHospitalStandart].Value));
			}
			set {
				Fields[pHospitalStandart].Value = value;
			}
		}
		
		/// <summary>
		/// Связь стандарта по маршрутизации с - лпу
		///</summary>
		public ChildList HospitalStandartLinkLpumains
		{
			get {
				// Returns the field object itself, not its Value. Items added or removed through
				// the list therefore change this object's own field. The other ChildList getters
				// do the same.
				return ((ChildList)(Fields[cHospitalStandartLinkLpumains]));
			}
		}
		
		/// <summary>
		/// Стандарт маршртуизации пациента в стационаре связан с - стандарт
		///</summary>
		public ChildList StandartLinkLiteratures
		{
			get {
				return ((ChildList)(Fields[cStandartLinkLiteratures]));
			}
		}
		
		/// <summary>
		/// Стандарт по маршрутизации связан с - mkb
		///</summary>
		public ChildList HospitalStandartLinkMkbs
		{
			get {
				return ((ChildList)(Fields[cHospitalStandartLinkMkbs]));
			}
		}
		
		/// <summary>
		/// Стандарт связан с - схемы маршрутиации пациента по подразделениям
		///</summary>
		public ChildList StandartLinkRoutes
		{
			get {
				return ((ChildList)(Fields[cStandartLinkRoutes]));
			}
		}
		
		/// <summary>
		/// Стандарты разделов связан с - шаблоны для профилей стационара
		///</summary>
		public ChildList HospitalStandartLinkBeds
		{
			get {
				return ((ChildList)(Fields[cHospitalStandartLinkBeds]));
			}
		}
		
		/// <summary>
		/// Стандарт в стационаре связан с - стандарты по назначениям
		///</summary>
		public ChildList HospitalStandartLinkStandarts
		{
			get {
				return ((ChildList)(Fields[cHospitalStandartLinkStandarts]));
			}
		}
	
	#endregion

	#region StaticMethods
	
		/// <summary>
		/// Получить экземпляр профиля
		///</summary>
		public static HOSPITAL_STANDART GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// _Entity here is this class's constant, which hides the base one, so the lookup is
			// always for AKUZ.HOSPITAL_STANDART. With no apartment the static base GetInstance is
			// used; otherwise the given apartment supplies the object. A bool argument, or no
			// argument at all, always binds to this overload, and a call with no arguments asks
			// for a new object.
			if (apartment == null)
				return (HOSPITAL_STANDART)GetInstance(_Entity, isNew);
			else
				return (HOSPITAL_STANDART)apartment.GetInstance(_Entity, isNew);
		}


		/// <summary>
		/// Получить объект по первичному ключу
		///</summary>
		public static HOSPITAL_STANDART GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Any key whose static type is not bool comes here, including a bool held in an object
			// variable.
			if (apartment == null)
				return (HOSPITAL_STANDART)GetInstance(_Entity, primaryKey);
			else
				return (HOSPITAL_STANDART)apartment.GetInstance(_Entity, primaryKey);
		}
		
	#endregion	
	
	#region InitializeObject
		/// <summary>
		/// Инициализация объекта
		///</summary>
		protected override void Initialize()
		{
			// Runs first, so the defaults below are applied after whatever the base initialization
			// sets.
			base.Initialize();
			
			// New records start out active.
			IsEnable.Value = true;
			// .Date drops the time of day. A reading of 14:35 on a given day is stored as that day
			// at 00:00. CreateDate and LastEditDate below are cut the same way.
			DateBegin.Value = LocalConfiguration.GetDateTime().Date;
			
			// Creator and LastEditor are both set to the current user, so a new record names its
			// creator as its last editor.
			Creator = LocalConfiguration.CurrentUser;
			// Each of these lines calls GetDateTime anew; they do not share one reading.
			CreateDate.Value = LocalConfiguration.GetDateTime().Date;
			LastEditor = LocalConfiguration.CurrentUser;
			LastEditDate.Value = LocalConfiguration.GetDateTime().Date;
		}
	#endregion

	#region StepAccessors
		#region FieldsStepAccessors
		
		/// <summary>
		/// Шаг доступа к полю HospitalStandartID
		///</summary>
		public static readonly StepString siaHospitalStandartID = new StepString(aHospitalStandartID);
		
		/// <summary>
		/// Шаг доступа к полю Name
		///</summary>
		public static readonly StepString siaName = new StepString(aName);
		
		/// <summary>
		/// Шаг доступа к полю Description
		///</summary>
		public static readonly StepString siaDescription = new StepString(aDescription);
		
		/// <summary>
		/// Шаг доступа к полю DateBegin
		///</summary>
		public static readonly StepString siaDateBegin = new StepString(aDateBegin);
		
		/// <summary>
		/// Шаг доступа к полю IsEnable
		///</summary>
		public static readonly StepString siaIsEnable = new StepString(aIsEnable);
		
		/// <summary>
		/// Шаг доступа к полю CreateDate
		///</summary>
		public static readonly StepString siaCreateDate = new StepString(aCreateDate);
		
		/// <summary>
		/// Шаг доступа к полю LastEditDate
		///</summary>
		public static readonly StepString siaLastEditDate = new StepString(aLastEditDate);
		
		/// <summary>
		/// Шаг доступа к полю HospitalStandartDuration
		///</summary>
		public static readonly StepString siaHospitalStandartDuration = new StepString(aHospitalStandartDuration);
		
		/// <summary>
		/// Шаг доступа к полю StandartType
		///</summary>
		public static readonly StepString sichStandartType = new StepString(chStandartType);
		
		/// <summary>
		/// Шаг доступа к полю StandartSexType
		///</summary>
		public static readonly StepString sichStandartSexType = new StepString(chStandartSexType);
		
		/// <summary>
		/// Шаг доступа к полю StandartAgeCategory
		///</summary>
		public static readonly StepString sichStandartAgeCategory = new StepString(chStandartAgeCategory);
		
		/// <summary>
		/// Шаг доступа к полю HospitalStandartConditionType
		///</summary>
		public static readonly StepString sichHospitalStandartConditionType = new StepString(chHospitalStandartConditionType);
		
		/// <summary>
		/// Шаг доступа к полю HospitalStandartStadia
		///</summary>
		public static readonly StepString sipHospitalStandartStadia = new StepString(pHospitalStandartStadia);
		
		/// <summary>
		/// Шаг доступа к полю HospitalStandartFaza
		///</summary>
		public static readonly StepString sipHospitalStandartFaza = new StepString(pHospitalStandartFaza);
		
		/// <summary>
		/// Шаг доступа к полю HospitalStandartCompicatiom
		///</summary>
		public static readonly StepString sipHospitalStandartCompicatiom = new StepString(pHospitalStandartCompicatiom);
		
		/// <summary>
		/// Шаг доступа к полю Creator
		///</summary>
		public static readonly StepString sipCreator = new StepString(pCreator);
		
		/// <summary>
		/// Шаг доступа к полю LastEditor
		///</summary>
		public static readonly StepString sipLastEditor = new StepString(pLastEditor);
		
		/// <summary>
		/// Шаг доступа к полю HospitalStandart
		///</summary>
		public static readonly StepString sipHospitalStandart = new StepString(pHospitalStandart);
		
		/// <summary>
		/// Шаг доступа к полю HospitalStandartLinkLpumains
		///</summary>
		public static readonly StepString sicHospitalStandartLinkLpumains = new StepString(cHospitalStandartLinkLpumains);
		
		/// <summary>
		/// Шаг доступа к полю StandartLinkLiteratures
		///</summary>
		public static readonly StepString sicStandartLinkLiteratures = new StepString(cStandartLinkLiteratures);
		
		/// <summary>
		/// Шаг доступа к полю HospitalStandartLinkMkbs
		///</summary>
		public static readonly StepString sicHospitalStandartLinkMkbs = new StepString(cHospitalStandartLinkMkbs);
		
		/// <summary>
		/// Шаг доступа к полю StandartLinkRoutes
		///</summary>
		public static readonly StepString sicStandartLinkRoutes = new StepString(cStandartLinkRoutes);
		
		/// <summary>
		/// Шаг доступа к полю HospitalStandartLinkBeds
		///</summary>
		public static readonly StepString sicHospitalStandartLinkBeds = new StepString(cHospitalStandartLinkBeds);
		
		/// <summary>
		/// Шаг доступа к полю HospitalStandartLinkStandarts
		///</summary>
		public static readonly StepString sicHospitalStandartLinkStandarts = new StepString(cHospitalStandartLinkStandarts);
		#endregion
	#endregion

	#region Values
		#region HospitalStandartConditionType
		/// <summary>
		/// Набор значений для HospitalStandartConditionType
		///</summary>
		public static class _HospitalStandartConditionType
		{
			
			/// <summary>
			/// Не указывать
			///</summary>
			public const int _0 = 0;
			
			/// <summary>
			/// Тяжесть
			///</summary>
			public const int _1 = 1;
			
			/// <summary>
			/// Дыхательная недостаточность
			///</summary>
			public const int _2 = 2;
			
			/// <summary>
			/// Шок
			///</summary>
			public const int _3 = 3;
		}
		#endregion
		#region StandartAgeCategory
		/// <summary>
		/// Набор значений для StandartAgeCategory
		///</summary>
		public static class _StandartAgeCategory
		{
			
			/// <summary>
			/// Взрослый
			///</summary>
			public const int _0 = 0;
			
			/// <summary>
			/// Ребенок
			///</summary>
			public const int _1 = 1;
			
			/// <summary>
			/// Взрослый и ребенок
			///</summary>
			public const int _2 = 2;
		}
		#endregion
		#region StandartSexType
		/// <summary>
		/// Набор значений для StandartSexType
		///</summary>
		public static class _StandartSexType
		{
			
			/// <summary>
			/// Мужской
			///</summary>
			public const int _0 = 0;
			
			/// <summary>
			/// Женский
			///</summary>
			public const int _1 = 1;
			
			/// <summary>
			/// Мужской и женский
			///</summary>
			public const int _2 = 2;
		}
		#endregion
		#region StandartType
		/// <summary>
		/// Набор значений для StandartType
		///</summary>
		public static class _StandartType
		{
			
			/// <summary>
			/// Стандарт
			///</summary>
			public const int _0 = 0;
			
			/// <summary>
			/// Протокол
			///</summary>
			public const int _1 = 1;
			
			/// <summary>
			/// Территориальный (Субъекта) стандарт
			///</summary>
			public const int _2 = 2;
			
			/// <summary>
			/// Общего показания
			///</summary>
			public const int _3 = 3;
		}
		#endregion
	#endregion
	}
}
