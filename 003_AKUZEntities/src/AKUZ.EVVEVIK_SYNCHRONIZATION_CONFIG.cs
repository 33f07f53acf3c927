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
	/// Настройка синхронизации с РДС
	/// <img src="/chm/AKUZ.EVVEVIK_SYNCHRONIZATION_CONFIG.png" alt="Интерфейсы объекта AKUZ.EVVEVIK_SYNCHRONIZATION_CONFIG">
	/// </summary>
	[Serializable()]
	public class EVVEVIK_SYNCHRONIZATION_CONFIG : AKUZDataObject
	{

		#region Поля

	
		/// <summary>
		/// 
		/// Системное имя поля "EvvevikSynchronizationConfigID" (EvvevikSynchronizationConfigID)
		/// </summary>
		public const string aEvvevikSynchronizationConfigID  = "EvvevikSynchronizationConfigID";

		/// <summary>	Объект-представление для поля EvvevikSynchronizationConfigID </summary>	
		public GuidField EvvevikSynchronizationConfigID => (GuidField) Fields[aEvvevikSynchronizationConfigID];

		/// <summary>
		/// 
		/// Системное имя поля "ProcessName" (Имя процесса)
		/// </summary>
		public const string aProcessName  = "ProcessName";

		/// <summary>	Объект-представление для поля ProcessName </summary>	
		public StringField ProcessName => (StringField) Fields[aProcessName];

		/// <summary>
		/// 
		/// Системное имя поля "MessageType" (Идентификатор типа сообщения установленный на РДС сервере)
		/// </summary>
		public const string aMessageType  = "MessageType";

		/// <summary>	Объект-представление для поля MessageType </summary>	
		public StringField MessageType => (StringField) Fields[aMessageType];

		/// <summary>
		/// 
		/// Системное имя поля "LockResourcePath" (Название таблицы из OBSC которое попадает в автолоку)
		/// </summary>
		public const string aLockResourcePath  = "LockResourcePath";

		/// <summary>	Объект-представление для поля LockResourcePath </summary>	
		public StringField LockResourcePath => (StringField) Fields[aLockResourcePath];

		/// <summary>
		/// 
		/// Системное имя поля "LockGroupName" (Общее имя таблиц которое попадает в автолоку)
		/// </summary>
		public const string aLockGroupName  = "LockGroupName";

		/// <summary>	Объект-представление для поля LockGroupName </summary>	
		public StringField LockGroupName => (StringField) Fields[aLockGroupName];

		/// <summary>
		/// 
		/// Системное имя поля "IgnoreNullResource" (Пропустить сообщение если нет заблокированных объектов)
		/// </summary>
		public const string aIgnoreNullResource  = "IgnoreNullResource";

		/// <summary>	Объект-представление для поля IgnoreNullResource </summary>	
		public BoolField IgnoreNullResource => (BoolField) Fields[aIgnoreNullResource];

		/// <summary>
		/// 
		/// Системное имя поля "EvvevikQueue" (Регистрационный идентификатор очереди на РДС)
		/// </summary>
		public const string aEvvevikQueue  = "EvvevikQueue";

		/// <summary>	Объект-представление для поля EvvevikQueue </summary>	
		public StringField EvvevikQueue => (StringField) Fields[aEvvevikQueue];

		/// <summary>
		/// 
		/// Системное имя поля "PathToImportServer" (Путь к серверу на котором запущен ImportData.exe)
		/// </summary>
		public const string aPathToImportServer  = "PathToImportServer";

		/// <summary>	Объект-представление для поля PathToImportServer </summary>	
		public StringField PathToImportServer => (StringField) Fields[aPathToImportServer];

		/// <summary>
		/// 
		/// Системное имя поля "ProcessType" (Тип процесса)
		/// </summary>
		public const string chProcessType  = "ProcessType";

		/// <summary>	Объект-представление для поля ProcessType </summary>	
		public ChoiceField ProcessType => (ChoiceField) Fields[chProcessType];

		/// <summary>
		/// 
		/// Системное имя поля "Operations" (operations)
		/// </summary>
		public const string chOperations  = "Operations";

		/// <summary>	Объект-представление для поля Operations </summary>	
		public ChoiceField Operations => (ChoiceField) Fields[chOperations];

		#endregion

		#region Сопоставления

		
		/// <summary>
		/// 
		/// Системное имя параметра связи "Сопоставление процесса и таблицы" (Entities)
		/// </summary>
		public const string pEntities  = "Entities";

		/// <summary>	Объект связи Entities </summary>
		public VCLib.Entities.ENTITIES Entities
		{
			// The stored value is cast straight to VCLib.Entities.ENTITIES. The full namespace is
			// needed because a bare Entities here binds to this property.
			get => (VCLib.Entities.ENTITIES) Fields[pEntities].Value;
			// The link is written as given, and null is not rejected here.
			set => Fields[pEntities].Value = value;
		}

		#endregion

		#region Технические поля

		/// <summary>
		/// Описание сущности "Настройка синхронизации с РДС"
		/// </summary>
		public const string ObjectDescription = "Настройка синхронизации с РДС";
		/// <summary>
		/// Имя сущности "AKUZ.EVVEVIK_SYNCHRONIZATION_CONFIG" для конструктора
		/// </summary>
		public const string _Entity = "AKUZ.EVVEVIK_SYNCHRONIZATION_CONFIG";

		/// <summary>
		/// Варианты выбора поля Operations
		/// </summary>
		public static class _Operations
		{
			/// <summary>
			/// Добавление (1)
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Изменение (2)
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// Удаление (4)
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// 
			/// процедура должна подтвердить занятость в автолоке (8)
			/// </summary>
			public const int _8 = 8;
			/// <summary>
			/// Является пакетом (полностью заменяет таблицу) (16)
			/// </summary>
			public const int _16 = 16;
		}

		/// <summary>
		/// Варианты выбора поля ProcessType
		/// </summary>
		public static class _ProcessType
		{
			/// <summary>
			/// Процедура выгрузки данных на сервер РДС (0)
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Процедура загрузки информации с сервера РДС (1)
			/// </summary>
			public const int _1 = 1;
		}


		#endregion
	
		
		#region Конструкторы

		/// <summary>
		/// Создание временного объекта
		/// </summary>
		public EVVEVIK_SYNCHRONIZATION_CONFIG() : base("AKUZ.EVVEVIK_SYNCHRONIZATION_CONFIG") {}
		
		/// <summary>
		/// Создание клона объекта
		/// </summary>
		protected EVVEVIK_SYNCHRONIZATION_CONFIG(string DataName) : base(DataName) { }
		
		/// <summary>
		/// Конструктор для загрузки объекта из базы данных
		/// </summary>
		protected EVVEVIK_SYNCHRONIZATION_CONFIG(IObjectDescription od, Apartment apartment, object pkValue) 
			: base (od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected EVVEVIK_SYNCHRONIZATION_CONFIG(SerializationInfo info, StreamingContext context) : base(info, context) {}
      
		/// <summary>
		/// Метод для создания объектов типа EVVEVIK_SYNCHRONIZATION_CONFIG
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The kernel calls this to load a stored configuration. It must return this concrete
			// type, or the casts in GetInstance fail.
			return new EVVEVIK_SYNCHRONIZATION_CONFIG(od, apartment, pkValue);
		}

		/// <summary>
		/// Метод для создания нового временного объекта типа EVVEVIK_SYNCHRONIZATION_CONFIG
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// DataName is passed on, so the temporary copy keeps its source's entity name rather
			// than the one fixed in the public constructor.
			return new EVVEVIK_SYNCHRONIZATION_CONFIG(this.DataName);
		}
      
		#endregion
	
		#region Статические методы

		/// <summary>
		/// Получить экземпляр объекта EVVEVIK_SYNCHRONIZATION_CONFIG
		/// </summary>
		/// <param name="isNew">Создать новый или вернуть первый</param>
		/// <param name="apartment">Специфичный контекст объекта, если указывается - кеширования нет.</param>
		/// <returns>Экземпляр объекта</returns>
		public static EVVEVIK_SYNCHRONIZATION_CONFIG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the shared BaseObject path is used; with one, the doc comment
			// above says nothing is cached. A call with no arguments resolves here and creates a
			// new configuration.
			if (apartment == null)
				return (EVVEVIK_SYNCHRONIZATION_CONFIG) BaseObject.GetInstance(_Entity, isNew);
			else
				return (EVVEVIK_SYNCHRONIZATION_CONFIG) apartment.GetInstance(_Entity, isNew);
		}
	
		/// <summary>
		/// Получить экземпляр объекта EVVEVIK_SYNCHRONIZATION_CONFIG
		/// </summary>
		/// <param name="primaryKey">Первичный ключ сущности.</param>
		/// <param name="apartment">Специфичный контекст объекта, если указывается - кеширования нет.</param>
		/// <returns>Экземпляр объекта</returns>
		public static EVVEVIK_SYNCHRONIZATION_CONFIG GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A key typed as object selects this overload. A bool-typed argument would select the
			// isNew overload instead.
			if (apartment == null)
				return (EVVEVIK_SYNCHRONIZATION_CONFIG) BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (EVVEVIK_SYNCHRONIZATION_CONFIG) apartment.GetInstance(_Entity, primaryKey);
		}
    
		#endregion


		#region Инициализация
		
		/// <summary>
		/// Инициализация полей указанными значениями
		/// </summary>
		protected override void Initialize()
		{
			// This call must stay first, so the defaults below are the values left on a new
			// configuration.
			base.Initialize();
			// The Operations choices are distinct powers of two: 1 add, 2 change, 4 delete, 8
			// autolock confirmation, 16 whole-table package. Zero matches none of them. If the
			// choices are combined as bits, add plus delete gives 1 | 4 = 5, and all five give 31.
			Operations.Value = 0;
			// By default a message is not skipped when no locked objects are found. ProcessType
			// gets no default here, so whether a configuration is an upload (0) or a download (1)
			// must be set explicitly.
			IgnoreNullResource.Value = false;
		}
		
		#endregion
	
		#region Интерфейс IDataObject

		/// <summary>
		/// Метод в котором можно сформировать набор команд для обработки записи навигатора из CHM документации.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
		}

		#endregion

		#region Шаги

		/// <summary>
		/// Шаг к полю EvvevikSynchronizationConfigID
		/// </summary>	
		public static readonly StepString siaEvvevikSynchronizationConfigID = new StepString("EvvevikSynchronizationConfigID");
		/// <summary>
		/// Шаг к полю ProcessName
		/// </summary>	
		public static readonly StepString siaProcessName = new StepString("ProcessName");
		/// <summary>
		/// Шаг к полю MessageType
		/// </summary>	
		public static readonly StepString siaMessageType = new StepString("MessageType");
		/// <summary>
		/// Шаг к полю LockResourcePath
		/// </summary>	
		public static readonly StepString siaLockResourcePath = new StepString("LockResourcePath");
		/// <summary>
		/// Шаг к полю LockGroupName
		/// </summary>	
		public static readonly StepString siaLockGroupName = new StepString("LockGroupName");
		/// <summary>
		/// Шаг к полю IgnoreNullResource
		/// </summary>	
		public static readonly StepString siaIgnoreNullResource = new StepString("IgnoreNullResource");
		/// <summary>
		/// Шаг к полю EvvevikQueue
		/// </summary>	
		public static readonly StepString siaEvvevikQueue = new StepString("EvvevikQueue");
		/// <summary>
		/// Шаг к полю PathToImportServer
		/// </summary>	
		public static readonly StepString siaPathToImportServer = new StepString("PathToImportServer");
		/// <summary>
		/// Шаг к полю ProcessType
		/// </summary>	
		public static readonly StepString sichProcessType = new StepString("ProcessType");
		/// <summary>
		/// Шаг к полю Operations
		/// </summary>	
		public static readonly StepString sichOperations = new StepString("Operations");
		/// <summary>
		/// Связь к параметру Entities
		/// </summary>	
		public static readonly StepString sipEntities = new StepString("Entities");

		#endregion
	}
}
