using System;
using System.Data;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
namespace AKUZ.Entities
{
	/// <summary>
	/// Исполнитель услуги
	/// </summary>
	[Serializable]
	public class EVENT_SERVICE_PERFORMER : AKUZDataObject
	{
		#region Константы с именами атрибутов объекта

		/// <summary >
		/// Имя атрибута "Id ожидания начала занятия"
		/// </summary>
		public const string aEventServicePerformerID = "EventServicePerformerID";
		/// <summary >
		/// Имя атрибута "Дата создания"
		/// </summary>
		public const string aCreationDateTime = "CreationDateTime";
		/// <summary >
		/// Имя атрибута "Mkb кода заболевания"
		/// </summary>
		public const string aMkb = "Mkb";
		/// <summary >
		/// Имя атрибута "Значение диагноза обращения"
		/// </summary>
		public const string aDiagnosis = "Diagnosis";
		/// <summary >
		/// Имя атрибута "Дата исполнения"
		/// </summary>
		public const string aDate = "Date";
		/// <summary >
		/// Имя атрибута "Комментарий"
		/// </summary>
		public const string aComment = "Comment";
		#endregion

		#region Константы с именами ассоциаций, в которых участвует объект
		/// <summary >
		/// Имя ссылки на родителя"Пользователь"
		/// </summary>
		public const string pCreatorUser = "CreatorUser";
		/// <summary >
		/// Имя ссылки на родителя"Должность"
		/// </summary>
		public const string pPost = "Post";
		/// <summary >
		/// Имя ссылки на родителя"Услуги по случаю обращения"
		/// </summary>
		public const string pEventService = "EventService";

		#endregion

		#region Константы с именами расчетных атрибутов объекта

		#endregion

		#region Константы с именами типов объектов
		/// <summary>
		/// Имя класса "Исполнитель услуги"
		/// </summary>
		public new const string _Entity = "AKUZ.EVENT_SERVICE_PERFORMER";
		#endregion

		#region Синонимы с именами атрибутов объекта

		/// <summary>
		/// Имя атрибута "Id ожидания начала занятия"
		/// </summary>
		public static readonly StepString siaEventServicePerformerID = new StepString(aEventServicePerformerID);
		/// <summary>
		/// Имя атрибута "Дата создания"
		/// </summary>
		public static readonly StepString siaCreationDateTime = new StepString(aCreationDateTime);
		/// <summary>
		/// Имя атрибута "Mkb кода заболевания"
		/// </summary>
		public static readonly StepString siaMkb = new StepString(aMkb);
		/// <summary>
		/// Имя атрибута "Значение диагноза обращения"
		/// </summary>
		public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
		/// <summary>
		/// Имя атрибута "Дата исполнения"
		/// </summary>
		public static readonly StepString siaDate = new StepString(aDate);
		/// <summary>
		/// Имя атрибута "Комментарий"
		/// </summary>
		public static readonly StepString siaComment = new StepString(aComment);
		#endregion

		#region Синонимы с именами ассоциаций, в которых участвует объект
		/// <summary>
		/// Имя ссылки на родителя "Пользователь"
		/// </summary>
		public static readonly StepString sipCreatorUser = new StepString(pCreatorUser);
		/// <summary>
		/// Имя ссылки на родителя "Должность"
		/// </summary>
		public static readonly StepString sipPost = new StepString(pPost);
		/// <summary>
		/// Имя ссылки на родителя "Услуги по случаю обращения"
		/// </summary>
		public static readonly StepString sipEventService = new StepString(pEventService);
		#endregion

		#region Синонимы с именами расчетных атрибутов объекта


		#endregion

		#region Описания  полей     константы

		/// <summary>
		/// Описание объекта
		/// </summary>
		public new const string ObjectDescription = "Исполнитель услуги";

		#endregion

		#region Переменные

		#endregion

		#region Конструкторы с параметрами
		/// <summary>
		/// Создает экземпляр класса BaseListing, который является списком
		/// </summary>
		/// <param name="DataName">Имя типа данных(объекта) который содержит данные</param>
		public EVENT_SERVICE_PERFORMER() : base(_Entity)
		{
		}
		/// <summary>
		/// Создает экземпляр класса BaseListing, который является списком
		/// </summary>
		/// <param name="DataName">Имя типа данных(объекта) который содержит данные</param>
		protected EVENT_SERVICE_PERFORMER(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор когда есть ссылка на Строку датасета
		/// </summary>
		/// <param name="od">Объект описания для PriteTraObject</param>
		/// <param name="apartment">Ссылка на apartment</param>
		/// <param name="pkValue">Значение Primary Key. Если задано, то будет загружен из базы объект с данным Primary Key</param>
		protected EVENT_SERVICE_PERFORMER(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для поддержки сериализации.
		/// </summary>
		protected EVENT_SERVICE_PERFORMER(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{ 
		}
		#endregion //Конструкторы с параметрами

		#region Перегрузка служебных(виртуальных) методов
		/// <summary>
		/// Factory override, so objects the framework builds for this entity are
		/// EVENT_SERVICE_PERFORMER instances and run the Initialize below.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EVENT_SERVICE_PERFORMER(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes the current DataName, not _Entity, so the copy keeps this instance's entity name,
		/// which the protected constructor allows to differ.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EVENT_SERVICE_PERFORMER(DataName);
		}
		#endregion //Перегрузка служебных(виртуальных) методов

		#region Свойства доступа к полям объекта

		/// <summary>
		/// Доступ к полю "Id ожидания начала занятия"
		/// </summary>
		public GuidField EventServicePerformerID
		{
			get { return (GuidField)Fields[EVENT_SERVICE_PERFORMER.aEventServicePerformerID]; }
		}
		/// <summary>
		/// Доступ к полю "Дата создания"
		/// </summary>
		public DateTimeField CreationDateTime
		{
			get { return (DateTimeField)Fields[EVENT_SERVICE_PERFORMER.aCreationDateTime]; }
		}
		/// <summary>
		/// Доступ к полю "Mkb кода заболевания"
		/// </summary>
		public StringField Mkb
		{
			// These are not the values validation checks: EVENT_SERVICE requires Mkb and Diagnosis
			// of its EVENT_SERVICE_RESULT, not of its performers.
			get { return (StringField)Fields[EVENT_SERVICE_PERFORMER.aMkb]; }
		}
		/// <summary>
		/// Доступ к полю "Значение диагноза обращения"
		/// </summary>
		public StringField Diagnosis
		{
			get { return (StringField)Fields[EVENT_SERVICE_PERFORMER.aDiagnosis]; }
		}
		/// <summary>
		/// Доступ к полю "Дата исполнения"
		/// </summary>
		public DateTimeField Date
		{
			// Filled with the day, without a time, when the object is created; see Initialize.
			get { return (DateTimeField)Fields[EVENT_SERVICE_PERFORMER.aDate]; }
		}
		/// <summary>
		/// Доступ к полю "Комментарий"
		/// </summary>
		public StringField Comment
		{
			get { return (StringField)Fields[EVENT_SERVICE_PERFORMER.aComment]; }
		}

		/// <summary>
		/// Доступ к ассоциации "Пользователь"
		/// </summary>
		public USERS CreatorUser
		{
			get { return (USERS)Fields[pCreatorUser].Value; }
			set { Fields[pCreatorUser].Value = value; }
		}
		/// <summary>
		/// Доступ к ассоциации "Должность"
		/// </summary>
		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		/// <summary>
		/// Доступ к ассоциации "Услуги по случаю обращения"
		/// </summary>
		public EVENT_SERVICE EventService
		{
			get { return (EVENT_SERVICE)Fields[pEventService].Value; }
			set { Fields[pEventService].Value = value; }
		}
		#endregion //Свойства доступа к полям объекта

		#region Функции

		/// <summary>
		/// 	Получает экземпляр заданного объекта.
		/// </summary>
		/// <param name="isNew">
		/// </param>
		/// <param name="apartment">
		/// 	Ссылка на apartment. Если не указана, подразумевается саrrent apartment.
		/// </param>
		public static EVENT_SERVICE_PERFORMER GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static BaseObject lookup is used, otherwise the given
			// apartment. A bool argument binds here rather than to the object overload, and a call
			// with no arguments also lands here with isNew = true.
			if(apartment == null)
				return (EVENT_SERVICE_PERFORMER)BaseObject.GetInstance(_Entity, isNew);
			else
				return (EVENT_SERVICE_PERFORMER)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// 	Получает ранее созданный объект по Primary Key из заданного apartment.
		/// </summary>
		/// <param name="primaryKey">
		/// 	Значение Primary Key
		/// </param>
		/// <param name="apartment">
		/// 	Ссылка на apartment. Если не указана, подразумевается саrrent apartment.
		/// </param>
		public static EVENT_SERVICE_PERFORMER GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The explicit cast throws InvalidCastException if the key resolves to an object of
			// another type.
			if(apartment == null)
				return (EVENT_SERVICE_PERFORMER)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (EVENT_SERVICE_PERFORMER)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		/// <summary>
		/// Если тип задан как Initiable и Visitor работают с типом как с экземпляром, то тут проиходит задание значений
		/// при создании.Вызывается каждый раз при создании экземпляра
		/// </summary>
		protected override void Initialize()
		{ 
			// Runs first, so the two values set below override anything the base initialisation
			// assigns to these fields.
			base.Initialize();
            // .Date drops the time part, so a reading of 14:35 becomes midnight of the same day.
            Date.Value = LocalConfiguration.GetDateTime().Date;

			// Defaults the performer's post to the current post from the local configuration; the
			// public setter lets callers replace it after creation.
			Post = LocalConfiguration.CurrentPost;
		}
	}
}
