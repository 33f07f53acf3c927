namespace AKUZ.Entities
{
	using System;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	using VCLib.Entities;
	using System.Runtime.Serialization;

	/// <summary>
	/// Ошибки синхронизации с EVVEVIK
	/// <img src="/chm/AKUZ.EVVEVIK_SYNCHRONISATION_ERRORS.png" alt="Интерфейсы объекта AKUZ.EVVEVIK_SYNCHRONISATION_ERRORS">
	/// </summary>
	[Serializable()]
	public partial class EVVEVIK_SYNCHRONISATION_ERRORS : AKUZDataObject
	{

		#region Поля

	
		/// <summary>
		/// 
		/// Системное имя поля "EvvevikSynchronisationErrorsID" (EvvevikSynchronisationErrorsID)
		/// </summary>
		public const string aEvvevikSynchronisationErrorsID  = "EvvevikSynchronisationErrorsID";

		/// <summary>	Объект-представление для поля EvvevikSynchronisationErrorsID </summary>	
		public GuidField EvvevikSynchronisationErrorsID => (GuidField) Fields[aEvvevikSynchronisationErrorsID];

		/// <summary>
		/// 
		/// Системное имя поля "ErrorDescription" (Дополнительное описание ошибки)
		/// </summary>
		public const string aErrorDescription  = "ErrorDescription";

		/// <summary>	Объект-представление для поля ErrorDescription </summary>	
		public StringField ErrorDescription => (StringField) Fields[aErrorDescription];

		/// <summary>
		/// 
		/// Системное имя поля "DateTime" (Дата и время ошибки)
		/// </summary>
		public const string aDateTime  = "DateTime";

		/// <summary>	Объект-представление для поля DateTime </summary>	
		public DateTimeField DateTime => (DateTimeField) Fields[aDateTime];

		/// <summary>
		/// 
		/// Системное имя поля "Content" (Суть ошибки)
		/// </summary>
		public const string aContent  = "Content";

		/// <summary>	Объект-представление для поля Content </summary>	
		public StringField Content => (StringField) Fields[aContent];

		/// <summary>
		/// 
		/// Системное имя поля "PackageType" (Тип пакета с ошибкой)
		/// </summary>
		public const string aPackageType  = "PackageType";

		/// <summary>	Объект-представление для поля PackageType </summary>	
		public StringField PackageType => (StringField) Fields[aPackageType];

		/// <summary>
		/// 
		/// Системное имя поля "ProcessedError" (Ошибка обработана)
		/// </summary>
		public const string aProcessedError  = "ProcessedError";

		/// <summary>	Объект-представление для поля ProcessedError </summary>	
		public BoolField ProcessedError => (BoolField) Fields[aProcessedError];

		/// <summary>
		/// 
		/// Системное имя поля "LockResource" (Заблокированный ресурс)
		/// </summary>
		public const string aLockResource  = "LockResource";

		/// <summary>	Объект-представление для поля LockResource </summary>	
		public StringField LockResource => (StringField) Fields[aLockResource];

		/// <summary>
		/// 
		/// Системное имя поля "ByteContent" (Содержимое сообщения)
		/// </summary>
		public const string aByteContent  = "ByteContent";

		/// <summary>	Объект-представление для поля ByteContent </summary>	
		public ImageField ByteContent => (ImageField) Fields[aByteContent];

		/// <summary>
		/// 
		/// Системное имя поля "ContentEncoding" (Тип сжатия)
		/// </summary>
		public const string aContentEncoding  = "ContentEncoding";

		/// <summary>	Объект-представление для поля ContentEncoding </summary>	
		public StringField ContentEncoding => (StringField) Fields[aContentEncoding];

		/// <summary>
		/// 
		/// Системное имя поля "ServerName" (Сервер)
		/// </summary>
		public const string aServerName  = "ServerName";

		/// <summary>	Объект-представление для поля ServerName </summary>	
		public StringField ServerName => (StringField) Fields[aServerName];

		/// <summary>
		/// 
		/// Системное имя поля "MessageId" (ИД входящего сообщения)
		/// </summary>
		public const string aMessageId  = "MessageId";

		/// <summary>	Объект-представление для поля MessageId </summary>	
		public StringField MessageId => (StringField) Fields[aMessageId];

		/// <summary>
		/// 
		/// Системное имя поля "HasByteContent" (Содержимое сообщения сохранено)
		/// </summary>
		public const string aHasByteContent  = "HasByteContent";

		/// <summary>	Объект-представление для поля HasByteContent </summary>	
		public BoolField HasByteContent => (BoolField) Fields[aHasByteContent];

		/// <summary>
		/// 
		/// Системное имя поля "HasTextContent" (Содержимое входящего сообщения сохранено как текст)
		/// </summary>
		public const string aHasTextContent  = "HasTextContent";

		/// <summary>	Объект-представление для поля HasTextContent </summary>	
		public BoolField HasTextContent => (BoolField) Fields[aHasTextContent];

		/// <summary>
		/// 
		/// Системное имя поля "CorrelationId" (ИД сообщения)
		/// </summary>
		public const string aCorrelationId  = "CorrelationId";

		/// <summary>	Объект-представление для поля CorrelationId </summary>	
		public StringField CorrelationId => (StringField) Fields[aCorrelationId];

		/// <summary>
		/// 
		/// Системное имя поля "TextContent" (Текст входящего сообщения)
		/// </summary>
		public const string aTextContent  = "TextContent";

		/// <summary>	Объект-представление для поля TextContent </summary>	
		public StringField TextContent => (StringField) Fields[aTextContent];

		/// <summary>
		/// 
		/// Системное имя поля "Error" (Текст ошибки)
		/// </summary>
		public const string aError  = "Error";

		/// <summary>	Объект-представление для поля Error </summary>	
		public StringField Error => (StringField) Fields[aError];

		/// <summary>
		/// 
		/// Системное имя поля "ErrorType" (Тип ошибки)
		/// </summary>
		public const string chErrorType  = "ErrorType";

		/// <summary>	Объект-представление для поля ErrorType </summary>	
		public ChoiceField ErrorType => (ChoiceField) Fields[chErrorType];

		#endregion

		#region Сопоставления

		
		/// <summary>
		/// 
		/// Системное имя параметра связи "Пользователи" (Users)
		/// </summary>
		public const string pUsers  = "Users";

		/// <summary>	Объект связи Users </summary>
		public USERS Users
		{
			// The stored value is cast straight to USERS. Any other type in the field throws
			// InvalidCastException, and null passes through as null.
			get => (USERS) Fields[pUsers].Value;
			// The user object is written as given, and null is not rejected here.
			set => Fields[pUsers].Value = value;
		}

		#endregion

		#region Технические поля

		/// <summary>
		/// Описание сущности "Ошибки синхронизации с EVVEVIK"
		/// </summary>
		public const string ObjectDescription = "Ошибки синхронизации с EVVEVIK";
		/// <summary>
		/// Имя сущности "AKUZ.EVVEVIK_SYNCHRONISATION_ERRORS" для конструктора
		/// </summary>
		public const string _Entity = "AKUZ.EVVEVIK_SYNCHRONISATION_ERRORS";

		/// <summary>
		/// Варианты выбора поля ErrorType
		/// </summary>
		public static class _ErrorType
		{
			/// <summary>
			/// Указанный сервер не поддерживается или не настроен (0)
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// На сервере не найдены обрабатываемые данные (1)
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Данные на сервере не актуальны (2)
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// Данные на сервере нарушают ограничения системы (3)
			/// </summary>
			public const int _3 = 3;
			/// <summary>
			/// Не найден файл передачи данных (4)
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// Системная ошибка не из списка (5)
			/// </summary>
			public const int _5 = 5;
		}


		#endregion
	
		
		#region Конструкторы

		/// <summary>
		/// Создание временного объекта
		/// </summary>
		public EVVEVIK_SYNCHRONISATION_ERRORS() : base("AKUZ.EVVEVIK_SYNCHRONISATION_ERRORS") {}
		
		/// <summary>
		/// Создание клона объекта
		/// </summary>
		protected EVVEVIK_SYNCHRONISATION_ERRORS(string DataName) : base(DataName) { }
		
		/// <summary>
		/// Конструктор для загрузки объекта из базы данных
		/// </summary>
		protected EVVEVIK_SYNCHRONISATION_ERRORS(IObjectDescription od, Apartment apartment, object pkValue) 
			: base (od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected EVVEVIK_SYNCHRONISATION_ERRORS(SerializationInfo info, StreamingContext context) : base(info, context) {}
      
		/// <summary>
		/// Метод для создания объектов типа EVVEVIK_SYNCHRONISATION_ERRORS
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The kernel calls this to load a stored error record. It must return this concrete
			// type, or the casts in GetInstance fail.
			return new EVVEVIK_SYNCHRONISATION_ERRORS(od, apartment, pkValue);
		}

		/// <summary>
		/// Метод для создания нового временного объекта типа EVVEVIK_SYNCHRONISATION_ERRORS
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// DataName is passed on, so the temporary copy keeps the entity name of its source
			// rather than the name fixed in the public constructor.
			return new EVVEVIK_SYNCHRONISATION_ERRORS(this.DataName);
		}
      
		#endregion
	
		#region Статические методы

		/// <summary>
		/// Получить экземпляр объекта EVVEVIK_SYNCHRONISATION_ERRORS
		/// </summary>
		/// <param name="isNew">Создать новый или вернуть первый</param>
		/// <param name="apartment">Специфичный контекст объекта, если указывается - кеширования нет.</param>
		/// <returns>Экземпляр объекта</returns>
		public static EVVEVIK_SYNCHRONISATION_ERRORS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the shared BaseObject path is used; with one, the doc comment
			// above says nothing is cached. Calling with no arguments lands here and creates a new
			// record.
			if (apartment == null)
				return (EVVEVIK_SYNCHRONISATION_ERRORS) BaseObject.GetInstance(_Entity, isNew);
			else
				return (EVVEVIK_SYNCHRONISATION_ERRORS) apartment.GetInstance(_Entity, isNew);
		}
	
		/// <summary>
		/// Получить экземпляр объекта EVVEVIK_SYNCHRONISATION_ERRORS
		/// </summary>
		/// <param name="primaryKey">Первичный ключ сущности.</param>
		/// <param name="apartment">Специфичный контекст объекта, если указывается - кеширования нет.</param>
		/// <returns>Экземпляр объекта</returns>
		public static EVVEVIK_SYNCHRONISATION_ERRORS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A key typed as object selects this overload. A bool-typed argument would be taken as
			// isNew instead.
			if (apartment == null)
				return (EVVEVIK_SYNCHRONISATION_ERRORS) BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (EVVEVIK_SYNCHRONISATION_ERRORS) apartment.GetInstance(_Entity, primaryKey);
		}
    
		#endregion
	

		#region Инициализация
		
		/// <summary>
		/// Инициализация полей указанными значениями
		/// </summary>
		protected override void Initialize()
		{
			// This call must stay first. Base initialization could otherwise overwrite the default
			// set on the next line.
			base.Initialize();
			// A new error record starts as not processed. ProcessedError is the only field given a
			// default here.
			ProcessedError.Value = false;
		}
		
		#endregion
	
		#region Интерфейс IDataObject

		/// <summary>
		/// Найти все обязательные шаги для указанного контекста.
		/// Важно! В процессе инициализации переопределенного метода все базовые обязательно должны быть вызваны первыми.
		/// Их отсутствие может привести к ошибкам во всех зависимых объектах. Вы можете управлять шагами гибкой обработкой. Например, только если передано конкретное поле.
		/// </summary>
		/// <param name="context">Контекст проверки атрибутов</param>
		/// <returns>Набор шагов, которые обязательны для указанного поля</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Base requirements are gathered first, as the doc comment above requires. The
			// collection the base returns is extended in place, not copied.
			PathsCollection b = base.GetRequiredAttributes(context);
			// The two extra fields are required only for command validation. Every other context
			// gets the base set unchanged.
			if (context is CommandValidationContext)
			{
				// ErrorType must be filled. Its listed codes run from 0 (server not supported or
				// not configured) to 5 (system error not in the list).
				b.Add(sichErrorType);
				// HasTextContent is required as well, yet Initialize gives it no default, unlike
				// ProcessedError. Code that creates a record must set it before command
				// validation.
				b.Add(siaHasTextContent);
			}
			// The same collection object the base produced is returned, now holding the extra
			// steps when the context matched.
			return b;
		}

		/// <summary>
		/// Метод в котором можно сформировать набор команд для обработки записи навигатора из CHM документации.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
		}

		#endregion

		#region Шаги

		/// <summary>
		/// Шаг к полю EvvevikSynchronisationErrorsID
		/// </summary>	
		public static readonly StepString siaEvvevikSynchronisationErrorsID = new StepString("EvvevikSynchronisationErrorsID");
		/// <summary>
		/// Шаг к полю ErrorDescription
		/// </summary>	
		public static readonly StepString siaErrorDescription = new StepString("ErrorDescription");
		/// <summary>
		/// Шаг к полю DateTime
		/// </summary>	
		public static readonly StepString siaDateTime = new StepString("DateTime");
		/// <summary>
		/// Шаг к полю Content
		/// </summary>	
		public static readonly StepString siaContent = new StepString("Content");
		/// <summary>
		/// Шаг к полю PackageType
		/// </summary>	
		public static readonly StepString siaPackageType = new StepString("PackageType");
		/// <summary>
		/// Шаг к полю ProcessedError
		/// </summary>	
		public static readonly StepString siaProcessedError = new StepString("ProcessedError");
		/// <summary>
		/// Шаг к полю LockResource
		/// </summary>	
		public static readonly StepString siaLockResource = new StepString("LockResource");
		/// <summary>
		/// Шаг к полю ByteContent
		/// </summary>	
		public static readonly StepString siaByteContent = new StepString("ByteContent");
		/// <summary>
		/// Шаг к полю ContentEncoding
		/// </summary>	
		public static readonly StepString siaContentEncoding = new StepString("ContentEncoding");
		/// <summary>
		/// Шаг к полю ServerName
		/// </summary>	
		public static readonly StepString siaServerName = new StepString("ServerName");
		/// <summary>
		/// Шаг к полю MessageId
		/// </summary>	
		public static readonly StepString siaMessageId = new StepString("MessageId");
		/// <summary>
		/// Шаг к полю HasByteContent
		/// </summary>	
		public static readonly StepString siaHasByteContent = new StepString("HasByteContent");
		/// <summary>
		/// Шаг к полю HasTextContent
		/// </summary>	
		public static readonly StepString siaHasTextContent = new StepString("HasTextContent");
		/// <summary>
		/// Шаг к полю CorrelationId
		/// </summary>	
		public static readonly StepString siaCorrelationId = new StepString("CorrelationId");
		/// <summary>
		/// Шаг к полю TextContent
		/// </summary>	
		public static readonly StepString siaTextContent = new StepString("TextContent");
		/// <summary>
		/// Шаг к полю Error
		/// </summary>	
		public static readonly StepString siaError = new StepString("Error");
		/// <summary>
		/// Шаг к полю ErrorType
		/// </summary>	
		public static readonly StepString sichErrorType = new StepString("ErrorType");
		/// <summary>
		/// Связь к параметру Users
		/// </summary>	
		public static readonly StepString sipUsers = new StepString("Users");

		#endregion
	}
}
