using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using EHR.Entities;
using FIAS.Entities;
using STOR.Entities;

namespace AKUZ.Entities
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Базовый протокол медицинского осмотра
	/// </summary>
	[Serializable]
	public partial class BASE_EXAMINATION_PROTOCOL : AKUZDataObject
    {
		#region Поля

		/// <summary>
		/// Базовый протокол ID
		/// </summary>
		public const string aBaseExaminationProtocolID = "BaseExaminationProtocolID";

		/// <summary>
		/// Дата записи
		/// </summary>
		public const string aPostingDate = "PostingDate";

		/// <summary>
		/// Время записи
		/// </summary>
		public const string aPostingTime = "PostingTime";

		/// <summary>
		/// Результат
		/// </summary>
		public const string aHtmlResult = "HtmlResult";

		#region Ссылки

		/// <summary>
		/// Должность
		/// </summary>
		public const string pPost = "Post";

		/// <summary>
		/// Медицинский осмотр
		/// </summary>
		public const string pMedicalExamination = "MedicalExamination";

		/// <summary>
		/// Базовый протокол
		/// </summary>
		public const string pPropertyProtocolBase = "PropertyProtocolBase";

		/// <summary>
		/// Пользователь
		/// </summary>
		public const string pUsers = "Users";

		#endregion

		/// <summary>
		/// Понятное имя сущности
		/// </summary>
		public const string ObjectDescription = "Базовый протокол медицинского осмотра";

		/// <summary>
		/// Сущность
		/// </summary>
		public const string _Entity = "AKUZ.BASE_EXAMINATION_PROTOCOL";

		#endregion
 
		#region Конструкторы

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public BASE_EXAMINATION_PROTOCOL()
			: base(_Entity)
		{
			#region События

			#endregion
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="DataName">Название сущности</param>
		protected BASE_EXAMINATION_PROTOCOL(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Конструктор используется фабричным методом
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Хранилище объектов</param>
		/// <param name="pkValue">Значения ключей (если заполнено, считается что конструктор вызван для выборки из базы)</param>
		protected BASE_EXAMINATION_PROTOCOL(PriteTra.Description.IObjectDescription od
										  , PriteTra.Common.Apartment apartment
										  , object pkValue)
			: base(od, apartment, pkValue)
		{
			#region События

			#endregion
		}

		/// <summary>
		/// Конструктор для десериализации
		/// </summary>
		/// <param name="info">Информация</param>
		/// <param name="context">Контекст</param>
		protected BASE_EXAMINATION_PROTOCOL(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Фабричный метод для создания сущностей
		/// Используется для создания связанных объектов внутри объекта
		/// Для создания объекта извне необходимо использовать метод GetInstance
		/// </summary>
		/// <param name="od">Описатели классов плоской иерархии</param>
		/// <param name="apartment">Хранилище объектов</param>
		/// <param name="pkValue">Значения ключей (если заполнено, считается что конструктор вызван для выборки из базы)</param>
		/// <returns>Сгенерированный объект</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od
																, PriteTra.Common.Apartment apartment
																, object pkValue)
		{
			// Builds this exact type, so objects the framework creates for linked data keep the
			// examination protocol type. A filled pkValue means the object is being loaded from
			// storage rather than created.
			return new BASE_EXAMINATION_PROTOCOL(od, apartment, pkValue);
		}

		/// <summary>
		/// Фабричный метод для создания сущностей
		/// Используется для создания связанных объектов внутри объекта
		/// Для создания объекта извне необходимо использовать метод GetInstance
		/// </summary>
		/// <returns>Сгенерированный объект</returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Passes on the current DataName rather than _Entity, so the new object has the same
			// entity name as the one it is made from.
			return new BASE_EXAMINATION_PROTOCOL(DataName);
		} 

		#endregion
	
		#region Свойства

		/// <summary>
		/// Базовый протокол ID
		/// </summary>
		public GuidField BaseExaminationProtocolID
		{
			// The as-cast yields null instead of throwing if the field stored under this name is
			// not a GuidField.
			get { return this.Fields[aBaseExaminationProtocolID] as GuidField; }
		}

		/// <summary>
		/// Дата записи
		/// </summary>
		public DateTimeField PostingDate
		{
			// Holds the date only; Initialize drops the time part here, while PostingTime keeps
			// both.
			get { return this.Fields[aPostingDate] as DateTimeField; }
		}

		/// <summary>
		/// Время записи
		/// </summary>
		public DateTimeField PostingTime
		{
			get { return this.Fields[aPostingTime] as DateTimeField; }
		}

		/// <summary>
		/// Результат
		/// </summary>
		public StringField HtmlResult
		{
			get { return this.Fields[aHtmlResult] as StringField; }
		}

		#region Ссылки

		/// <summary>
		/// Должность
		/// </summary>
		public POST Post
		{
			// Direct cast: a null value comes back as null, but a stored value of another type
			// throws InvalidCastException.
			get { return (POST)this.Fields[pPost].Value;}
			set { this.Fields[pPost].Value = value;}
		}

		/// <summary>
		/// Медицинский осмотр
		/// </summary>
		public MEDICAL_EXAMINATION MedicalExamination
		{
			get { return (MEDICAL_EXAMINATION)this.Fields[pMedicalExamination].Value;}
			set { this.Fields[pMedicalExamination].Value = value;}
		}

		/// <summary>
		/// Базовый протокол
		/// </summary>
		public PROPERTY_PROTOCOL_BASE PropertyProtocolBase
		{
			get { return (PROPERTY_PROTOCOL_BASE)this.Fields[pPropertyProtocolBase].Value;}
			set { this.Fields[pPropertyProtocolBase].Value = value;}
		}

		/// <summary>
		/// Пользователь
		/// </summary>
		public USERS Users
		{
			get { return (USERS)this.Fields[pUsers].Value;}
			set { this.Fields[pUsers].Value = value;}
		}

		#endregion

		#endregion
		
		#region Методы

		/// <summary>
		/// Создает экземпляр Базовый протокол медицинского осмотра
		/// </summary>
		/// <param name="isNew">Если true, то объект создается новый. Иначе создается объект соответствующий критерию. Для выборки выставить false</param>
		/// <param name="apartment">Хранилище объектов. Если указать null будет создан новый apartment</param>
		/// <returns>Созданный объект</returns>
		public static new BASE_EXAMINATION_PROTOCOL GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment a new one is created, so objects from separate calls without one
			// never share an apartment.
			if (apartment == null)
			{
				// A call with no arguments resolves to this overload and yields a new object. The
				// cast throws if the entity name maps to another type.
				return (BASE_EXAMINATION_PROTOCOL)BaseObject.GetInstance(_Entity, isNew);
			}
			
			return (BASE_EXAMINATION_PROTOCOL)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Создает экземпляр Базовый протокол медицинского осмотраd
		/// </summary>
		/// <param name="primaryKey">Первичный ключ. Если указан критерий выборки, указывается null</param>
		/// <param name="apartment">Хранилище объектов. Если указать null будет создан новый apartment</param>
		/// <returns>Созданный объект</returns>
		public static new BASE_EXAMINATION_PROTOCOL GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				// A null primaryKey means the object is picked by a selection criterion rather
				// than by key.
				return (BASE_EXAMINATION_PROTOCOL)BaseObject.GetInstance(_Entity, primaryKey);
			}
			
			return (BASE_EXAMINATION_PROTOCOL)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Инициализация полей объекта значениями по умолчанию
		/// </summary>
		protected override void Initialize()
		{
			// Base defaults run first, so the values set below replace them rather than being
			// replaced.
			base.Initialize();
			
			// Keeps only the date part: a reading taken at 14:35 gives that day at 00:00.
			// PostingTime below uses the same reading and keeps the time.
			DateTime now = LocalConfiguration.GetDateTime();
			this.PostingDate.Value = now.Date;
			this.PostingTime.Value = now;
			// Post and user come from the current session at creation. The field keeps the
			// reference taken here, so later changes to the session's current post or user do not
			// reach an object already made.
			this.Post = LocalConfiguration.CurrentPost;
			this.Users = LocalConfiguration.CurrentUser;
		}

		#endregion

		#region Степы

		/// <summary>
		/// Базовый протокол ID
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaBaseExaminationProtocolID = new PriteTra.Expression.StepString(@"BaseExaminationProtocolID");

		/// <summary>
		/// Дата записи
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaPostingDate = new PriteTra.Expression.StepString(@"PostingDate");

		/// <summary>
		/// Время записи
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaPostingTime = new PriteTra.Expression.StepString(@"PostingTime");

		/// <summary>
		/// Результат
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaHtmlResult = new PriteTra.Expression.StepString(@"HtmlResult");

		#region Ссылки

		/// <summary>
		/// Должность
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipPost = new PriteTra.Expression.StepString(@"Post");

		/// <summary>
		/// Медицинский осмотр
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipMedicalExamination = new PriteTra.Expression.StepString(@"MedicalExamination");

		/// <summary>
		/// Базовый протокол
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipPropertyProtocolBase = new PriteTra.Expression.StepString(@"PropertyProtocolBase");

		/// <summary>
		/// Пользователь
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipUsers = new PriteTra.Expression.StepString(@"Users");

		#endregion
		#endregion
	}
}
