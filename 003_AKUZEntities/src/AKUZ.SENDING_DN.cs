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
	/// Отправка пакета ДН
	/// <img src="/chm/AKUZ.SENDING_DN.png" alt="Интерфейсы объекта AKUZ.SENDING_DN">
	/// </summary>
	[Serializable()]
	public class SENDING_DN : AKUZDataObject
	{

		#region Поля

	
		/// <summary>
		/// 
		/// Системное имя поля "SendingDnID" (SendingDnID)
		/// </summary>
		public const string aSendingDnID  = "SendingDnID";

		/// <summary>	Объект-представление для поля SendingDnID </summary>	
		public GuidField SendingDnID => (GuidField) Fields[aSendingDnID];

		/// <summary>
		/// 
		/// Системное имя поля "CreateDate" (CreateDate)
		/// </summary>
		public const string aCreateDate  = "CreateDate";

		/// <summary>	Объект-представление для поля CreateDate </summary>	
		public DateTimeField CreateDate => (DateTimeField) Fields[aCreateDate];

		/// <summary>
		/// 
		/// Системное имя поля "FileName" (FileName)
		/// </summary>
		public const string aFileName  = "FileName";

		/// <summary>	Объект-представление для поля FileName </summary>	
		public StringField FileName => (StringField) Fields[aFileName];

		/// <summary>
		/// 
		/// Системное имя поля "ErrorStr" (ErrorStr)
		/// </summary>
		public const string aErrorStr  = "ErrorStr";

		/// <summary>	Объект-представление для поля ErrorStr </summary>	
		public StringField ErrorStr => (StringField) Fields[aErrorStr];

		/// <summary>
		/// 
		/// Системное имя поля "ModifyDate" (Дата обработки файла ошибок)
		/// </summary>
		public const string aModifyDate  = "ModifyDate";

		/// <summary>	Объект-представление для поля ModifyDate </summary>	
		public DateTimeField ModifyDate => (DateTimeField) Fields[aModifyDate];

		/// <summary>
		/// 
		/// Системное имя поля "ErrorFileName" (Имя файла ошибок)
		/// </summary>
		public const string aErrorFileName  = "ErrorFileName";

		/// <summary>	Объект-представление для поля ErrorFileName </summary>	
		public StringField ErrorFileName => (StringField) Fields[aErrorFileName];

		/// <summary>
		/// 
		/// Системное имя поля "ErrorFileDate" (Дата формирования файла ошибок)
		/// </summary>
		public const string aErrorFileDate  = "ErrorFileDate";

		/// <summary>	Объект-представление для поля ErrorFileDate </summary>	
		public DateTimeField ErrorFileDate => (DateTimeField) Fields[aErrorFileDate];

		/// <summary>
		/// 
		/// Системное имя поля "SendStatus" (SendStatus)
		/// </summary>
		public const string chSendStatus  = "SendStatus";

		/// <summary>	Объект-представление для поля SendStatus </summary>	
		public ChoiceField SendStatus => (ChoiceField) Fields[chSendStatus];

		#endregion

		#region Сопоставления

		
		/// <summary>
		/// 
		/// Системное имя параметра связи "DispanserisationInit" (DispanserisationInit)
		/// </summary>
		public const string pDispanserisationInit  = "DispanserisationInit";

		/// <summary>	Объект связи DispanserisationInit </summary>
		public DISPANSERISATION_INIT DispanserisationInit
		{
			// The stored value is cast straight to DISPANSERISATION_INIT. A mismatched type throws
			// InvalidCastException, and null comes back as null.
			get => (DISPANSERISATION_INIT) Fields[pDispanserisationInit].Value;
			// The link is written as given, with no null check in this property.
			set => Fields[pDispanserisationInit].Value = value;
		}
		
		/// <summary>
		/// 
		/// Системное имя параметра связи "ModifyUser" (ModifyUser)
		/// </summary>
		public const string pModifyUser  = "ModifyUser";

		/// <summary>	Объект связи ModifyUser </summary>
		public USERS ModifyUser
		{
			// The stored value is cast straight to USERS. Any other type in the field throws, and
			// null passes through as null.
			get => (USERS) Fields[pModifyUser].Value;
			// The user is written as given. This class has no Initialize override, so SendStatus,
			// CreateDate and the other fields get no defaults here.
			set => Fields[pModifyUser].Value = value;
		}

		#endregion

		#region Технические поля

		/// <summary>
		/// Описание сущности "Отправка пакета ДН"
		/// </summary>
		public const string ObjectDescription = "Отправка пакета ДН";
		/// <summary>
		/// Имя сущности "AKUZ.SENDING_DN" для конструктора
		/// </summary>
		public const string _Entity = "AKUZ.SENDING_DN";

		/// <summary>
		/// Варианты выбора поля SendStatus
		/// </summary>
		public static class _SendStatus
		{
			/// <summary>
			/// Не готов к отправке (0)
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Готов к отправке (1)
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// Получен файл ошибок (2)
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// Файл ошибок обработан (3)
			/// </summary>
			public const int _3 = 3;
		}


		#endregion
	
		
		#region Конструкторы

		/// <summary>
		/// Создание временного объекта
		/// </summary>
		public SENDING_DN() : base("AKUZ.SENDING_DN") {}
		
		/// <summary>
		/// Создание клона объекта
		/// </summary>
		protected SENDING_DN(string DataName) : base(DataName) { }
		
		/// <summary>
		/// Конструктор для загрузки объекта из базы данных
		/// </summary>
		protected SENDING_DN(IObjectDescription od, Apartment apartment, object pkValue) 
			: base (od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected SENDING_DN(SerializationInfo info, StreamingContext context) : base(info, context) {}
      
		/// <summary>
		/// Метод для создания объектов типа SENDING_DN
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The kernel calls this to load a stored package record. It must return this concrete
			// type, or the casts in GetInstance fail.
			return new SENDING_DN(od, apartment, pkValue);
		}

		/// <summary>
		/// Метод для создания нового временного объекта типа SENDING_DN
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// DataName is passed on, so the temporary copy keeps its source's entity name rather
			// than the one fixed in the public constructor.
			return new SENDING_DN(this.DataName);
		}
      
		#endregion
	
		#region Статические методы

		/// <summary>
		/// Получить экземпляр объекта SENDING_DN
		/// </summary>
		/// <param name="isNew">Создать новый или вернуть первый</param>
		/// <param name="apartment">Специфичный контекст объекта, если указывается - кеширования нет.</param>
		/// <returns>Экземпляр объекта</returns>
		public static SENDING_DN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the shared BaseObject path is used; with one, the doc comment
			// above says nothing is cached. A call with no arguments resolves here and creates a
			// new record, whose SendStatus codes run from 0 (not ready) to 3 (error file
			// processed).
			if (apartment == null)
				return (SENDING_DN) BaseObject.GetInstance(_Entity, isNew);
			else
				return (SENDING_DN) apartment.GetInstance(_Entity, isNew);
		}
	
		/// <summary>
		/// Получить экземпляр объекта SENDING_DN
		/// </summary>
		/// <param name="primaryKey">Первичный ключ сущности.</param>
		/// <param name="apartment">Специфичный контекст объекта, если указывается - кеширования нет.</param>
		/// <returns>Экземпляр объекта</returns>
		public static SENDING_DN GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A key typed as object selects this overload. A bool-typed argument would be taken as
			// isNew instead.
			if (apartment == null)
				return (SENDING_DN) BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (SENDING_DN) apartment.GetInstance(_Entity, primaryKey);
		}
    
		#endregion
	
		#region Шаги

		/// <summary>
		/// Шаг к полю SendingDnID
		/// </summary>	
		public static readonly StepString siaSendingDnID = new StepString("SendingDnID");
		/// <summary>
		/// Шаг к полю CreateDate
		/// </summary>	
		public static readonly StepString siaCreateDate = new StepString("CreateDate");
		/// <summary>
		/// Шаг к полю FileName
		/// </summary>	
		public static readonly StepString siaFileName = new StepString("FileName");
		/// <summary>
		/// Шаг к полю ErrorStr
		/// </summary>	
		public static readonly StepString siaErrorStr = new StepString("ErrorStr");
		/// <summary>
		/// Шаг к полю ModifyDate
		/// </summary>	
		public static readonly StepString siaModifyDate = new StepString("ModifyDate");
		/// <summary>
		/// Шаг к полю ErrorFileName
		/// </summary>	
		public static readonly StepString siaErrorFileName = new StepString("ErrorFileName");
		/// <summary>
		/// Шаг к полю ErrorFileDate
		/// </summary>	
		public static readonly StepString siaErrorFileDate = new StepString("ErrorFileDate");
		/// <summary>
		/// Шаг к полю SendStatus
		/// </summary>	
		public static readonly StepString sichSendStatus = new StepString("SendStatus");
		/// <summary>
		/// Связь к параметру DispanserisationInit
		/// </summary>	
		public static readonly StepString sipDispanserisationInit = new StepString("DispanserisationInit");
		/// <summary>
		/// Связь к параметру ModifyUser
		/// </summary>	
		public static readonly StepString sipModifyUser = new StepString("ModifyUser");

		#endregion
	}
}
