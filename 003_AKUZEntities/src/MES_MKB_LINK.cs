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
	/// Класс для работы с объектом 'AKUZ.MES_MKB_LINK'. <para/>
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
	public class MES_MKB_LINK : AKUZDataObject
	{
		#region Константные значения
		#region aMesMkbLinkID
		/// <summary>
		/// Имя свойства для доступа к полю 'MesMkbLinkID' данных объекта (Сгенерированный ID).
		/// </summary>
		public const string aMesMkbLinkID = "MesMkbLinkID";
		#endregion
		#region aMkbCode
		/// <summary>
		/// Имя свойства для доступа к полю 'MkbCode' данных объекта (МКБ-10).
		/// </summary>
		public const string aMkbCode = "MkbCode";
		#endregion
		#region aSur
		/// <summary>
		/// Имя свойства для доступа к полю 'Sur' данных объекта (Sur).
		/// </summary>
		public const string aSur = "Sur";
		#endregion
		#region aMkbComCode
		/// <summary>
		/// Имя свойства для доступа к полю 'MkbComCode' данных объекта (КодКомб).
		/// </summary>
		public const string aMkbComCode = "MkbComCode";
		#endregion
		#region aRec_Id
		/// <summary>
		/// Имя свойства для доступа к полю 'Rec_Id' данных объекта (Rec_Id).
		/// </summary>
		public const string aRec_Id = "Rec_Id";
		#endregion
		#region aAddClsCode
		/// <summary>
		/// Имя свойства для доступа к полю 'AddClsCode' данных объекта (КлАД).
		/// </summary>
		public const string aAddClsCode = "AddClsCode";
		#endregion
		#region aMkbCodeTo
		/// <summary>
		/// Имя свойства для доступа к полю 'MkbCodeTo' данных объекта (МКБ-10 по).
		/// </summary>
		public const string aMkbCodeTo = "MkbCodeTo";
		#endregion
		#region aMkbAddition
		/// <summary>
		/// Имя свойства для доступа к полю 'MkbAddition' данных объекта (Диагноз).
		/// </summary>
		public const string aMkbAddition = "MkbAddition";
		#endregion
		#region chAge
		/// <summary>
		/// Имя свойства для доступа к ChoiceField 'Age' данных объекта (Возраст).
		/// </summary>
		public const string chAge = "Age";
		#endregion
		#region chSex
		/// <summary>
		/// Имя свойства для доступа к ChoiceField 'Sex' данных объекта (Пол).
		/// </summary>
		public const string chSex = "Sex";
		#endregion
		#region chLos
		/// <summary>
		/// Имя свойства для доступа к ChoiceField 'Los' данных объекта (Длительность).
		/// </summary>
		public const string chLos = "Los";
		#endregion
		#region pMes
		/// <summary>
		/// Имя свойства для доступа к полю-ссылке 'Mes' связанного объекта (МЭС).
		/// </summary>
		public const string pMes = "Mes";
		#endregion
		#region ObjectDescription
		/// <summary>
		/// Имя объекта "Соответсвие КСГ и МКБ".
		/// </summary>
		public const string ObjectDescription = "Соответсвие КСГ и МКБ";
		#endregion
		#endregion
		
		#region _Entity - имя объекта в правилах безопасности
		/// <summary>
		/// Имя объекта в правилах безопасности. 
		/// </summary>
		public const string _Entity = "AKUZ.MES_MKB_LINK";
		#endregion
		
		#region PresentationSteps
		#region SIaMesMkbLinkID
		/// <summary>
		/// Шаг выражения, соответствующий полю 'MesMkbLinkID' данных объекта.
		/// </summary>
		public static readonly StepString siaMesMkbLinkID = new StepString(aMesMkbLinkID);
		#endregion
		
		#region SIaMkbCode
		/// <summary>
		/// Шаг выражения, соответствующий полю 'MkbCode' данных объекта.
		/// </summary>
		public static readonly StepString siaMkbCode = new StepString(aMkbCode);
		#endregion
		
		#region SIaSur
		/// <summary>
		/// Шаг выражения, соответствующий полю 'Sur' данных объекта.
		/// </summary>
		public static readonly StepString siaSur = new StepString(aSur);
		#endregion
		
		#region SIaMkbComCode
		/// <summary>
		/// Шаг выражения, соответствующий полю 'MkbComCode' данных объекта.
		/// </summary>
		public static readonly StepString siaMkbComCode = new StepString(aMkbComCode);
		#endregion
		
		#region SIaRec_Id
		/// <summary>
		/// Шаг выражения, соответствующий полю 'Rec_Id' данных объекта.
		/// </summary>
		public static readonly StepString siaRec_Id = new StepString(aRec_Id);
		#endregion
		
		#region SIaAddClsCode
		/// <summary>
		/// Шаг выражения, соответствующий полю 'AddClsCode' данных объекта.
		/// </summary>
		public static readonly StepString siaAddClsCode = new StepString(aAddClsCode);
		#endregion
		
		#region SIaMkbCodeTo
		/// <summary>
		/// Шаг выражения, соответствующий полю 'MkbCodeTo' данных объекта.
		/// </summary>
		public static readonly StepString siaMkbCodeTo = new StepString(aMkbCodeTo);
		#endregion
		
		#region SIaMkbAddition
		/// <summary>
		/// Шаг выражения, соответствующий полю 'MkbAddition' данных объекта.
		/// </summary>
		public static readonly StepString siaMkbAddition = new StepString(aMkbAddition);
		#endregion
		
		#region SIchAge
		/// <summary>
		/// Шаг выражения, соответствующий ChoiceField 'Age' данных объекта.
		/// </summary>
		public static readonly StepString sichAge = new StepString(chAge);
		#endregion
		
		#region SIchSex
		/// <summary>
		/// Шаг выражения, соответствующий ChoiceField 'Sex' данных объекта.
		/// </summary>
		public static readonly StepString sichSex = new StepString(chSex);
		#endregion
		
		#region SIchLos
		/// <summary>
		/// Шаг выражения, соответствующий ChoiceField 'Los' данных объекта.
		/// </summary>
		public static readonly StepString sichLos = new StepString(chLos);
		#endregion
		
		#region SIpMes
		/// <summary>
		/// Шаг выражения, соответствующий полю-ссылке 'Mes' связанного объекта.
		/// </summary>
		public static readonly StepString sipMes = new StepString(pMes);
		#endregion
		
		#endregion
		
		#region Value classes
		#region Age
		/// <summary>
		/// Возможные значения для свойства Age.
		/// </summary>
		public static class _Age
		{
			#region _1 = 1
			/// <summary>
			/// 1 - (До 17 лет).
			/// </summary>
			public const int _1 = 1;
			#endregion
			#region _2 = 2
			/// <summary>
			/// 2 - (От 0 до 3 лет).
			/// </summary>
			public const int _2 = 2;
			#endregion
			#region _3 = 3
			/// <summary>
			/// 3 - (От 4 до 6 лет).
			/// </summary>
			public const int _3 = 3;
			#endregion
			#region _4 = 4
			/// <summary>
			/// 4 - (От 0 до 10 лет).
			/// </summary>
			public const int _4 = 4;
			#endregion
			#region _5 = 5
			/// <summary>
			/// 5 - (от 7 до 10 лет).
			/// </summary>
			public const int _5 = 5;
			#endregion
			#region _6 = 6
			/// <summary>
			/// 6 - (От 11 лет).
			/// </summary>
			public const int _6 = 6;
			#endregion
			#region _7 = 7
			/// <summary>
			/// 7 - (18 лет и старше).
			/// </summary>
			public const int _7 = 7;
			#endregion
		}
		#endregion
		#region Los
		/// <summary>
		/// Возможные значения для свойства Los.
		/// </summary>
		public static class _Los
		{
			#region _1 = 1
			/// <summary>
			/// 1 - (0-2 дня, 1 случай).
			/// </summary>
			public const int _1 = 1;
			#endregion
			#region _2 = 2
			/// <summary>
			/// 2 - (3-4 дня, 1 случай).
			/// </summary>
			public const int _2 = 2;
			#endregion
			#region _3 = 3
			/// <summary>
			/// 3 - (5-6 дня, 1 случай).
			/// </summary>
			public const int _3 = 3;
			#endregion
			#region _4 = 4
			/// <summary>
			/// 4 - (7 и > дней, 1 случай).
			/// </summary>
			public const int _4 = 4;
			#endregion
			#region _5 = 5
			/// <summary>
			/// 5 - (4 и < дней, 1 случай).
			/// </summary>
			public const int _5 = 5;
			#endregion
			#region _6 = 6
			/// <summary>
			/// 6 - (5-7 дня, 1 случай).
			/// </summary>
			public const int _6 = 6;
			#endregion
			#region _7 = 7
			/// <summary>
			/// 7 - (0-17 дней, 1 случай).
			/// </summary>
			public const int _7 = 7;
			#endregion
			#region _8 = 8
			/// <summary>
			/// 8 - (8 и > дней, 1 случай).
			/// </summary>
			public const int _8 = 8;
			#endregion
		}
		#endregion
		#region Sex
		/// <summary>
		/// Возможные значения для свойства Sex.
		/// </summary>
		public static class _Sex
		{
			#region _1 = 1
			/// <summary>
			/// 1 - (Ж).
			/// </summary>
			public const int _1 = 1;
			#endregion
			#region _2 = 2
			/// <summary>
			/// 2 - (М).
			/// </summary>
			public const int _2 = 2;
			#endregion
		}
		#endregion
		#endregion

		#region .ctor
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		public MES_MKB_LINK() : base(_Entity) {}

		/// <summary>
		/// Конструктор класса.
		/// </summary>
		protected MES_MKB_LINK(string DataName) : base(DataName) {}
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		protected MES_MKB_LINK(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue) { }
		/// <summary>
		/// Конструктор класса.
		/// </summary>
		protected MES_MKB_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }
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
		/// <returns>Бизнес-объект типа MES_MKB_LINK.</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
		  // Links loaded by key get this type. A derived class needs its own override to be
		  // returned instead.
		  return new MES_MKB_LINK(od, apartment, pkValue);
		}

		/// <summary>
		/// Метод используется для создания дочерних объектов по умолчанию. Метод является шаблонным. 
		/// Вызывайте этот метод для создании объекта, если он наследуется от исходного объекта пакета, в сборке которого
		/// создается объект.
		/// </summary>  
		/// <returns>Бизнес-объект типа MES_MKB_LINK.</returns>
		protected override BaseObject KernelGetObject()
		{
			// Reuses DataName so the default object shares this instance's description.
			return new MES_MKB_LINK(DataName);
		}
		#endregion
		#region Поля
    #region MesMkbLinkID
    /// <summary>
		/// Сгенерированный ID.
		/// </summary>
		public GuidField MesMkbLinkID
		{
			get
			{
				// The name constant must match the description, and the field must be declared as
				// a Guid field, or the cast throws.
				return (GuidField) Fields[aMesMkbLinkID];
			}
		}
		#endregion
		#region MkbCode
    /// <summary>
		/// МКБ-10.
		/// </summary>
		public StringField MkbCode
		{
			get
			{
				// MkbCode pairs with MkbCodeTo ("по", the upper end). Both are text, so anything
				// comparing them compares strings.
				return (StringField) Fields[aMkbCode];
			}
		}
		#endregion
		#region Sur
    /// <summary>
		/// Sur.
		/// </summary>
		public StringField Sur
		{
			get
			{
				return (StringField) Fields[aSur];
			}
		}
		#endregion
		#region MkbComCode
    /// <summary>
		/// КодКомб.
		/// </summary>
		public StringField MkbComCode
		{
			get
			{
				return (StringField) Fields[aMkbComCode];
			}
		}
		#endregion
		#region Rec_Id
    /// <summary>
		/// Rec_Id.
		/// </summary>
		public IntField Rec_Id
		{
			get
			{
				// Unlike the generated ID, this is an integer field.
				return (IntField) Fields[aRec_Id];
			}
		}
		#endregion
		#region AddClsCode
    /// <summary>
		/// КлАД.
		/// </summary>
		public StringField AddClsCode
		{
			get
			{
				return (StringField) Fields[aAddClsCode];
			}
		}
		#endregion
		#region MkbCodeTo
    /// <summary>
		/// МКБ-10 по.
		/// </summary>
		public StringField MkbCodeTo
		{
			get
			{
				// Upper end paired with MkbCode, held as text.
				return (StringField) Fields[aMkbCodeTo];
			}
		}
		#endregion
		#region MkbAddition
    /// <summary>
		/// Диагноз.
		/// </summary>
		public StringField MkbAddition
		{
			get
			{
				return (StringField) Fields[aMkbAddition];
			}
		}
		#endregion
		#region Age
    /// <summary>
		/// Возраст.
		/// </summary>
		public ChoiceField Age
		{
			get
			{
				// Age codes run 1 to 7 with no 0, and the bands overlap: 2 and 5 lie inside 4, and
				// 4 lies inside 1. A child aged 8 matches codes 1, 4 and 5 at once. Matching must
				// therefore compare the stored code, not pick the single band that contains an
				// age.
				return (ChoiceField) Fields[chAge];
			}
		}
		#endregion
		#region Sex
    /// <summary>
		/// Пол.
		/// </summary>
		public ChoiceField Sex
		{
			get
			{
				// Only 1 (female) and 2 (male) are defined. No not-specified value exists, and
				// this class sets no default.
				return (ChoiceField) Fields[chSex];
			}
		}
		#endregion
		#region Los
    /// <summary>
		/// Длительность.
		/// </summary>
		public ChoiceField Los
		{
			get
			{
				// Length-of-stay codes overlap as well. A 4-day stay fits 2 (3-4 days), 5 (4 days
				// or less) and 7 (0-17 days). An 8-day stay fits 4, 7 and 8. A code cannot be
				// derived back from a day count alone.
				return (ChoiceField) Fields[chLos];
			}
		}
		#endregion
		#endregion
		#region Ссылки
		#region Mes
    /// <summary>
		/// МЭС.
		/// </summary>
		public 
	  MES Mes
		{
			get
			{
				// Reference to the owning MES. If Value is null, the cast gives null.
				return ((MES) Fields[pMes].Value);
			}
			set
			{
				 // Written straight into the field, with no check in this property.
				 Fields[pMes].Value = value;
			}

		}
		#endregion
		#endregion
		#region Child lists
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
		/// <returns>Экземпляр типа MES_MKB_LINK</returns>
		public static MES_MKB_LINK GetInstance(bool isNew=true, Apartment apartment = null)
		{
      // A null apartment means the static BaseObject lookup in the default context.
      if (apartment == null)
        return (MES_MKB_LINK)BaseObject.GetInstance(_Entity, isNew);

      // The cast throws InvalidCastException if _Entity resolves to a type outside MES_MKB_LINK.
      return (MES_MKB_LINK)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Получение экземпляра объекта с первичным ключом primaryKey. 
		/// Данный метод следует использовать при необходимости явно указать окружение выполнение, т.к. использование прямого вызова 
		/// конструктора требует регистрации бизнес-объекта в окружении выполнения.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ.</param>
		/// <param name="apartment">Окружение.</param>
		/// <returns>Экземпляр типа MES_MKB_LINK</returns>
		public static MES_MKB_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
 		  // The key is passed through unchanged to the lookup.
 		  if (apartment == null)
        return (MES_MKB_LINK)BaseObject.GetInstance(_Entity, primaryKey);

      // Same cast rule as the isNew overload.
      return (MES_MKB_LINK)apartment.GetInstance(_Entity, primaryKey);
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

	}
}
