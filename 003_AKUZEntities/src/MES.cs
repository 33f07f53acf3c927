namespace AKUZ.Entities
{
	using System;
	using System.Data.SqlTypes;
	using System.Runtime.Serialization;
	using System.Security.Permissions;

	using PriteTra;
	using PriteTra.Description;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Common.UI;
	using PriteTra.Expression;

		
	/// <summary>
	/// Класс для работы с объектом 'AKUZ.MES'. <para/>
	/// Рекомендации по использованию: <para/>
	/// - для получения экземпляра объекта предпочтительнее вызывать статический метод <see cref="GetInstance()">GetInstance</see>, 
	/// так как он позволяет указать контекст выполнения и таким образом гарантирует правильность поведения бизнес-логики объекта (для случая, 
	/// если требуется получить экземпляр объекта, который будет использоваться только для чтения данных заранее вызывайте метод
	/// <see cref="GetInstance(System.Boolean, PriteTra.Common.Apartment)">GetInstance</see> с параметром isNew = false; <para/>
	/// - добавляйте в эти классы необходимую бизнес-логику, но будьте при этом осторожны: в ряде случаев это может файлы объектов при обновлениях.
	/// В случаях, когда есть возможность переопределения бизнес-логики, для вставки своих методов не стоит изменять объект, лучше создать унаследованный
	/// класс на основе этого объекта и использовать методы и свойства уже в нем;
	/// - переопределяйте метод <see cref="BaseObject.BeforeUpdate()">BeforeUpdate</see> для реализации проверки прав на обновление объекта. Вы можете использовать
	/// безопасность, определенную на уровне объекта, используя вызов integraObject.Method.IsAccessible, с ее помощью можно одинаково проверять доступ к объектам и методам (например
	/// CostCentre.Print.IsAccessible).
	/// </summary>				
	[Serializable]
	public class MES : AKUZDataObject
	{
		#region Константные значения
		#region aMesID
		/// <summary>
		/// Имя свойства для доступа к полю 'MesID' данных объекта (сгенерированный ID).
		/// </summary>
		public const string aMesID = "MesID";
		#endregion
		#region aCode
		/// <summary>
		/// Имя свойства для доступа к полю 'Code' данных объекта (Код).
		/// </summary>
		public const string aCode = "Code";
		#endregion
		#region aName
		/// <summary>
		/// Имя свойства для доступа к полю 'Name' данных объекта (Наименование).
		/// </summary>
		public const string aName = "Name";
		#endregion
		#region aPeriod
		/// <summary>
		/// Имя свойства для доступа к полю 'Period' данных объекта (Период).
		/// </summary>
		public const string aPeriod = "Period";
		#endregion
		#region aTariff
		/// <summary>
		/// Имя свойства для доступа к полю 'Tariff' данных объекта (Тариф).
		/// </summary>
		public const string aTariff = "Tariff";
		#endregion
		#region aDateAdd
		/// <summary>
		/// Имя свойства для доступа к полю 'DateAdd' данных объекта (Дата регистрации).
		/// </summary>
		public const string aDateAdd = "DateAdd";
		#endregion
		#region aValidDate
		/// <summary>
		/// Имя свойства для доступа к полю 'ValidDate' данных объекта (Дата актуализации).
		/// </summary>
		public const string aValidDate = "ValidDate";
		#endregion
		#region aDaysForPay
		/// <summary>
		/// Имя свойства для доступа к полю 'DaysForPay' данных объекта (Дни к оплате).
		/// </summary>
		public const string aDaysForPay = "DaysForPay";
		#endregion
		#region aCostCoefficient
		/// <summary>
		/// Имя свойства для доступа к полю 'CostCoefficient' данных объекта (Коэффициент затратоемкости).
		/// </summary>
		public const string aCostCoefficient = "CostCoefficient";
		#endregion
		#region aIsExclusion
		/// <summary>
		/// Имя свойства для доступа к полю 'IsExclusion' данных объекта (Исключать при 1 этапе проверки).
		/// </summary>
		public const string aIsExclusion = "IsExclusion";
		#endregion
		#region chHospitalType
		/// <summary>
		/// Имя свойства для доступа к ChoiceField 'HospitalType' данных объекта (Тип стационара).
		/// </summary>
		public const string chHospitalType = "HospitalType";
		#endregion
		#region chStandartType
		/// <summary>
		/// Имя свойства для доступа к ChoiceField 'StandartType' данных объекта (Тип стандарта).
		/// </summary>
		public const string chStandartType = "StandartType";
		#endregion
		#region pLpu
		/// <summary>
		/// Имя свойства для доступа к полю-ссылке 'Lpu' связанного объекта (Организация).
		/// </summary>
		public const string pLpu = "Lpu";
		#endregion
		#region pProfile
		/// <summary>
		/// Имя свойства для доступа к полю-ссылке 'Profile' связанного объекта (Профиль).
		/// </summary>
		public const string pProfile = "Profile";
		#endregion
		#region cMesMkbLinks
		/// <summary>
		/// Имя свойства для доступа к дочерней коллекции 'MesMkbLinks' данных объекта (Заболевания).
		/// </summary>
		public const string cMesMkbLinks	= "MesMkbLinks";
		#endregion
		#region cMesVmpServiceLinks
		/// <summary>
		/// Имя свойства для доступа к дочерней коллекции 'MesVmpServiceLinks' данных объекта (Услуги).
		/// </summary>
		public const string cMesVmpServiceLinks	= "MesVmpServiceLinks";
		#endregion		
		#region ObjectDescription
		/// <summary>
		/// Имя объекта "МЭС".
		/// </summary>
		public const string ObjectDescription = "МЭС";
		#endregion
		#endregion
		
		#region _Entity - имя объекта в правилах безопасности
		/// <summary>
		/// Имя объекта в правилах безопасности. 
		/// </summary>
		public const string _Entity = "AKUZ.MES";
		#endregion
		
		#region PresentationSteps
		#region SIaMesID
		/// <summary>
		/// Шаг выражения, соответствующий полю 'MesID' данных объекта.
		/// </summary>
		public static readonly StepString siaMesID = new StepString(aMesID);
		#endregion
		
		#region SIaCode
		/// <summary>
		/// Шаг выражения, соответствующий полю 'Code' данных объекта.
		/// </summary>
		public static readonly StepString siaCode = new StepString(aCode);
		#endregion
		
		#region SIaName
		/// <summary>
		/// Шаг выражения, соответствующий полю 'Name' данных объекта.
		/// </summary>
		public static readonly StepString siaName = new StepString(aName);
		#endregion
		
		#region SIaPeriod
		/// <summary>
		/// Шаг выражения, соответствующий полю 'Period' данных объекта.
		/// </summary>
		public static readonly StepString siaPeriod = new StepString(aPeriod);
		#endregion
		
		#region SIaTariff
		/// <summary>
		/// Шаг выражения, соответствующий полю 'Tariff' данных объекта.
		/// </summary>
		public static readonly StepString siaTariff = new StepString(aTariff);
		#endregion
		
		#region SIaDateAdd
		/// <summary>
		/// Шаг выражения, соответствующий полю 'DateAdd' данных объекта.
		/// </summary>
		public static readonly StepString siaDateAdd = new StepString(aDateAdd);
		#endregion
		
		#region SIaValidDate
		/// <summary>
		/// Шаг выражения, соответствующий полю 'ValidDate' данных объекта.
		/// </summary>
		public static readonly StepString siaValidDate = new StepString(aValidDate);
		#endregion
		
		#region SIaDaysForPay
		/// <summary>
		/// Шаг выражения, соответствующий полю 'DaysForPay' данных объекта.
		/// </summary>
		public static readonly StepString siaDaysForPay = new StepString(aDaysForPay);
		#endregion
		
		#region SIaCostCoefficient
		/// <summary>
		/// Шаг выражения, соответствующий полю 'CostCoefficient' данных объекта.
		/// </summary>
		public static readonly StepString siaCostCoefficient = new StepString(aCostCoefficient);
		#endregion
		
		#region SIaIsExclusion
		/// <summary>
		/// Шаг выражения, соответствующий полю 'IsExclusion' данных объекта.
		/// </summary>
		public static readonly StepString siaIsExclusion = new StepString(aIsExclusion);
		#endregion
		
		#region SIchHospitalType
		/// <summary>
		/// Шаг выражения, соответствующий ChoiceField 'HospitalType' данных объекта.
		/// </summary>
		public static readonly StepString sichHospitalType = new StepString(chHospitalType);
		#endregion
		
		#region SIchStandartType
		/// <summary>
		/// Шаг выражения, соответствующий ChoiceField 'StandartType' данных объекта.
		/// </summary>
		public static readonly StepString sichStandartType = new StepString(chStandartType);
		#endregion
		
		#region SIpLpu
		/// <summary>
		/// Шаг выражения, соответствующий полю-ссылке 'Lpu' связанного объекта.
		/// </summary>
		public static readonly StepString sipLpu = new StepString(pLpu);
		#endregion
		
		#region SIpProfile
		/// <summary>
		/// Шаг выражения, соответствующий полю-ссылке 'Profile' связанного объекта.
		/// </summary>
		public static readonly StepString sipProfile = new StepString(pProfile);
		#endregion
		
		#region SIcMesMkbLinks
		/// <summary>
		/// Шаг выражения, соответствующий дочерней 'MesMkbLinks' коллекции данных объекта.
		/// </summary>
		public static readonly StepString sicMesMkbLinks = new StepString(cMesMkbLinks);
		#endregion
		
		#region SIcMesVmpServiceLinks
		/// <summary>
		/// Шаг выражения, соответствующий дочерней 'MesVmpServiceLinks' коллекции данных объекта.
		/// </summary>
		public static readonly StepString sicMesVmpServiceLinks = new StepString(cMesVmpServiceLinks);
		#endregion
		
		#endregion
		
		#region Value classes
		#region HospitalType
		/// <summary>
		/// Возможные значения для свойства HospitalType.
		/// </summary>
		public static class _HospitalType
		{
			#region _0 = 0
			/// <summary>
			/// 0 - (Не указан).
			/// </summary>
			public const int _0 = 0;
			#endregion
			#region _1 = 1
			/// <summary>
			/// 1 - (Поликлиника).
			/// </summary>
			public const int _1 = 1;
			#endregion
			#region _2 = 2
			/// <summary>
			/// 2 - (Стационар).
			/// </summary>
			public const int _2 = 2;
			#endregion
			#region _3 = 3
			/// <summary>
			/// 3 - (Дневной стационар при амбулаторно-поликлинических учреждениях).
			/// </summary>
			public const int _3 = 3;
			#endregion
			#region _4 = 4
			/// <summary>
			/// 4 - (Круглосуточный стационар при амбулаторно-поликлинических учреждениях).
			/// </summary>
			public const int _4 = 4;
			#endregion
			#region _5 = 5
			/// <summary>
			/// 5 - (Дневной стационар при стационарах).
			/// </summary>
			public const int _5 = 5;
			#endregion
		}
		#endregion
		
		#region StandartType
		/// <summary>
		/// Возможные значения для свойства StandartType.
		/// </summary>
		public static class _StandartType
		{
			#region _0 = 0
			/// <summary>
			/// 0 - (Не указано).
			/// </summary>
			public const int _0 = 0;
			#endregion
			#region _1 = 1
			/// <summary>
			/// 1 - (Стандарт лечения).
			/// </summary>
			public const int _1 = 1;
			#endregion
			#region _2 = 2
			/// <summary>
			/// 2 - (Стандарт обследования).
			/// </summary>
			public const int _2 = 2;
			#endregion
			#region _3 = 3
			/// <summary>
			/// 3 - (Стандарт ведения беременности).
			/// </summary>
			public const int _3 = 3;
			#endregion
		}
		#endregion
		#endregion

		#region .ctor
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		public MES() : base(_Entity) {}

		/// <summary>
		/// Конструктор класса.
		/// </summary>
		protected MES(string DataName) : base(DataName) {}
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		protected MES(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue) { }
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		protected MES(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		#region KernelGetObject method
		/// <summary>
		/// Метод используется для создания дочерних объектов по первичному ключу. Метод является шаблонным. 
		/// Вызывайте этот метод для создании объекта, если он наследуется от исходного объекта пакета, в сборке которого
		/// создается объект.
		/// </summary>
		/// <param name="od">Описание объекта.</param>
		/// <param name="apartment">Окружение.</param>
		/// <param name="pkValue">Первичный ключ.</param>
		/// <returns>Бизнес-объект типа MES.</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
		  // The framework calls this when it builds an object from a primary key, so every MES
		  // loaded that way has the type returned here. A class derived from MES must override
		  // this again. Otherwise loaded records come back as plain MES and skip the derived
		  // logic.
		  return new MES(od, apartment, pkValue);
		}

		/// <summary>
		/// Метод используется для создания дочерних объектов по умолчанию. Метод является шаблонным. 
		/// Вызывайте этот метод для создании объекта, если он наследуется от исходного объекта пакета, в сборке которого
		/// создается объект.
		/// </summary>  
		/// <returns>Бизнес-объект типа MES.</returns>
		protected override BaseObject KernelGetObject()
		{
			// The DataName of this instance is passed on rather than the fixed _Entity name. A
			// default object made from a derived instance therefore keeps that instance's data
			// description.
			return new MES(DataName);
		}
		#endregion
		#region Поля
    #region MesID
    /// <summary>
		/// Сгенерированный ID.
		/// </summary>
		public GuidField MesID
		{
			get
			{
				// The indexer key must match the field name in the data description. The cast
				// throws InvalidCastException on first access if the description declares the
				// field with another type.
				return (GuidField) Fields[aMesID];
			}
		}
		#endregion
		#region Code
    /// <summary>
		/// Код.
		/// </summary>
		public StringField Code
		{
			get
			{
				return (StringField) Fields[aCode];
			}
		}
		#endregion
		#region Name
    /// <summary>
		/// Наименование.
		/// </summary>
		public StringField Name
		{
			get
			{
				return (StringField) Fields[aName];
			}
		}
		#endregion
		#region Period
    /// <summary>
		/// Период.
		/// </summary>
		public IntField Period
		{
			get
			{
				return (IntField) Fields[aPeriod];
			}
		}
		#endregion
		#region Tariff
    /// <summary>
		/// Тариф.
		/// </summary>
		public DecimalField Tariff
		{
			get
			{
				return (DecimalField) Fields[aTariff];
			}
		}
		#endregion
		#region DateAdd
    /// <summary>
		/// Дата регистрации.
		/// </summary>
		public DateTimeField DateAdd
		{
			get
			{
				return (DateTimeField) Fields[aDateAdd];
			}
		}
		#endregion
		#region ValidDate
    /// <summary>
		/// Дата актуализации.
		/// </summary>
		public DateTimeField ValidDate
		{
			get
			{
				return (DateTimeField) Fields[aValidDate];
			}
		}
		#endregion
		#region DaysForPay
    /// <summary>
		/// Дни к оплате.
		/// </summary>
		public IntField DaysForPay
		{
			get
			{
				return (IntField) Fields[aDaysForPay];
			}
		}
		#endregion
		#region CostCoefficient
    /// <summary>
		/// Коэффициент затратоемкости.
		/// </summary>
		public DecimalField CostCoefficient
		{
			get
			{
				return (DecimalField) Fields[aCostCoefficient];
			}
		}
		#endregion
		#region IsExclusion
    /// <summary>
		/// Исключать при 1 этапе проверки.
		/// </summary>
		public BoolField IsExclusion
		{
			get
			{
				// Initialize sets this to false for every new MES, so the first-stage exclusion
				// applies only when a record sets it to true.
				return (BoolField) Fields[aIsExclusion];
			}
		}
		#endregion
		#region HospitalType
    /// <summary>
		/// Тип стационара.
		/// </summary>
		public ChoiceField HospitalType
		{
			get
			{
				// Valid values are 0 through 5 (see _HospitalType). A new object starts at 0,
				// which _HospitalType marks as not specified.
				return (ChoiceField) Fields[chHospitalType];
			}
		}
		#endregion
		#region StandartType
    /// <summary>
		/// Тип стандарта.
		/// </summary>
		public ChoiceField StandartType
		{
			get
			{
				// Valid values are 0 through 3 (see _StandartType). A new object starts at 0, the
				// not-specified value.
				return (ChoiceField) Fields[chStandartType];
			}
		}
		#endregion
		#endregion
		#region Ссылки
		#region Lpu
    /// <summary>
		/// Организация.
		/// </summary>
		public 
	  LPU_MAIN Lpu
		{
			get
			{
				// If the reference is unset and Value is null, the cast yields null rather than
				// throwing, so callers must null-check before using the organisation.
				return ((LPU_MAIN) Fields[pLpu].Value);
			}
			set
			{
				 // The value is written straight into the field. This property does no type or
				 // null check of its own.
				 Fields[pLpu].Value = value;
			}

		}
		#endregion
		#region Profile
    /// <summary>
		/// Профиль.
		/// </summary>
		public 
	  PROFILE Profile
		{
			get
			{
				// Same rule as Lpu: a null Value comes back as a null PROFILE, not an exception.
				return ((PROFILE) Fields[pProfile].Value);
			}
			set
			{
				 // Written straight into the field with no check here.
				 Fields[pProfile].Value = value;
			}

		}
		#endregion
		#endregion
		#region Child lists
		#region MesMkbLinks
    /// <summary>
		/// Заболевания.
		/// </summary>
		public ChildList MesMkbLinks
		{
			get
			{
				// The cMesMkbLinks name must match the child collection declared in the data
				// description. Otherwise the cast or lookup fails on first access.
				return (ChildList) Fields[cMesMkbLinks];
			}
		}
		#endregion
		#region MesVmpServiceLinks
    /// <summary>
		/// Услуги.
		/// </summary>
		public ChildList MesVmpServiceLinks
		{
			get
			{
				// Same naming rule as MesMkbLinks, for the cMesVmpServiceLinks collection.
				return (ChildList) Fields[cMesVmpServiceLinks];
			}
		}
		#endregion
		#endregion
		#region Другие свойства
		#endregion
        #region Методы
		#region GetInstance
		/// <summary>
		/// Получение экземпляра объекта с первичным ключом по умолчанию (этот ключ указывается в конфигурационном файле). 
		/// Данный метод следует использовать при необходимости явно указать окружение выполнение, т.к. использование прямого вызова 
		/// конструктора требует регистрации бизнес-объекта в окружении выполнения.
		/// </summary>
		/// <returns>Экземпляр типа MES</returns>
		public static MES GetInstance(bool isNew=true, Apartment apartment = null)
		{
      // With no apartment the static BaseObject lookup is used. Pass an apartment when this object
      // must live in the same execution context as others it works with.
      if (apartment == null)
        return (MES)BaseObject.GetInstance(_Entity, isNew);

      // The cast throws InvalidCastException if the apartment maps _Entity to a type that is not
      // MES or derived from it.
      return (MES)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Получение экземпляра объекта с первичным ключом primaryKey. 
		/// Данный метод следует использовать при необходимости явно указать окружение выполнение, т.к. использование прямого вызова 
		/// конструктора требует регистрации бизнес-объекта в окружении выполнения.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ.</param>
		/// <param name="apartment">Окружение.</param>
		/// <returns>Экземпляр типа MES</returns>
		public static MES GetInstance(object primaryKey, Apartment apartment = null)
		{
 		  // Same fallback for a lookup by key. primaryKey is passed through unchanged, so its type
 		  // must be the one the key field expects.
 		  if (apartment == null)
        return (MES)BaseObject.GetInstance(_Entity, primaryKey);

      // Same cast rule as the isNew overload.
      return (MES)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		#region DefineCommands
    /// <summary>
    /// Переопределение метода из базового класса для добавления команд в меню объекта. 
    /// В данном методе можно добавить новые команды в Collection, проверить CommandsRequestType с помощью операции XOR и определить добавлять ли команды списка или объекта взависимости от конкретного значения bo.State.
    /// Для объектов с дочерними коллекциями следует добавить команды перехода к дочерним коллекциям по образцу. Проверять контекст.
    /// </summary>
    /// <param name="collection">Коллекция команд.</param>
    /// <param name="bo">Бизнес-объект, попартамент которого будет проверяться.</param>
    /// <param name="context">Контекст запуска команд.</param>
    /// <param name="requestType">Тип запроса - получение команд объекта и/или получение команд списка.</param>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
		}
		
		#endregion
		#endregion

		#region Методы формы
    protected override void Initialize()
    {
      // The base runs first, so the defaults below are applied after whatever the base sets up and
      // are not overwritten by it.
      base.Initialize();
			IsExclusion.Value = false;
			// The literal 0 matches _StandartType._0 and _HospitalType._0. If those values are
			// renumbered, these defaults do not follow them.
			StandartType.Value = 0;
			HospitalType.Value = 0;

    }

		#endregion
	}
}
