using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Базовый протокол хир вмешательства
	/// </summary>
	[Serializable]
	public partial class BASE_INTERVENTION_PROTOCOL : AKUZDataObject
    {
		#region Поля

		/// <summary>
		/// Базовый протокол ID
		/// </summary>
		public const string aBaseInterventionProtocolID = "BaseInterventionProtocolID";

		/// <summary>
		/// Дата записи
		/// </summary>
		public const string aPostingDate = "PostingDate";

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
		/// Хирургические операции
		/// </summary>
		public const string pAmbulanceSurgicalOperation = "AmbulanceSurgicalOperation";

		/// <summary>
		/// Базовый протокол
		/// </summary>
		public const string pPropertyProtocolBase = "PropertyProtocolBase";

		#endregion

		/// <summary>
		/// Понятное имя сущности
		/// </summary>
		public const string ObjectDescription = "Базовый протокол хир вмешательства";

		/// <summary>
		/// Сущность
		/// </summary>
		public const string _Entity = "AKUZ.BASE_INTERVENTION_PROTOCOL";

		#endregion
 
		#region Конструкторы

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public BASE_INTERVENTION_PROTOCOL()
			: base(_Entity)
		{
			#region События

			#endregion
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="DataName">Название сущности</param>
		protected BASE_INTERVENTION_PROTOCOL(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Конструктор используется фабричным методом
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Хранилище объектов</param>
		/// <param name="pkValue">Значения ключей (если заполнено, считается что конструктор вызван для выборки из базы)</param>
		protected BASE_INTERVENTION_PROTOCOL(PriteTra.Description.IObjectDescription od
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
		protected BASE_INTERVENTION_PROTOCOL(SerializationInfo info, StreamingContext context)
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
			// intervention protocol type. A filled pkValue means a load from storage rather than a
			// new object.
			return new BASE_INTERVENTION_PROTOCOL(od, apartment, pkValue);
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
			return new BASE_INTERVENTION_PROTOCOL(DataName);
		} 

		#endregion
	
		#region Свойства

		/// <summary>
		/// Базовый протокол ID
		/// </summary>
		public GuidField BaseInterventionProtocolID
		{
			// The as-cast yields null instead of throwing if the field under this name is not a
			// GuidField.
			get { return this.Fields[aBaseInterventionProtocolID] as GuidField; }
		}

		/// <summary>
		/// Дата записи
		/// </summary>
		public DateTimeField PostingDate
		{
			// Unlike the examination and research protocols, this type has only a posting date and
			// no separate posting time field.
			get { return this.Fields[aPostingDate] as DateTimeField; }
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
			// Direct cast: null passes through as null, but a value of another type throws
			// InvalidCastException.
			get { return (POST)this.Fields[pPost].Value;}
			set { this.Fields[pPost].Value = value;}
		}

		/// <summary>
		/// Хирургические операции
		/// </summary>
		public AMBULANCE_SURGICAL_OPERATION AmbulanceSurgicalOperation
		{
			// Links the protocol to one AMBULANCE_SURGICAL_OPERATION record. The same direct-cast
			// rule applies.
			get { return (AMBULANCE_SURGICAL_OPERATION)this.Fields[pAmbulanceSurgicalOperation].Value;}
			set { this.Fields[pAmbulanceSurgicalOperation].Value = value;}
		}

		/// <summary>
		/// Базовый протокол
		/// </summary>
		public PROPERTY_PROTOCOL_BASE PropertyProtocolBase
		{
			get { return (PROPERTY_PROTOCOL_BASE)this.Fields[pPropertyProtocolBase].Value;}
			set { this.Fields[pPropertyProtocolBase].Value = value;}
		}

		#endregion

		#endregion
		
		#region Методы

		/// <summary>
		/// Создает экземпляр Базовый протокол хир вмешательства
		/// </summary>
		/// <param name="isNew">Если true, то объект создается новый. Иначе создается объект соответствующий критерию. Для выборки выставить false</param>
		/// <param name="apartment">Хранилище объектов. Если указать null будет создан новый apartment</param>
		/// <returns>Созданный объект</returns>
		public static new BASE_INTERVENTION_PROTOCOL GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment a new one is created, so objects from separate calls without one
			// never share an apartment.
			if (apartment == null)
			{
				// A call with no arguments resolves here and yields a new object. This type
				// overrides no Initialize, so only base defaults apply; the posting date and post
				// are not filled in on creation.
				return (BASE_INTERVENTION_PROTOCOL)BaseObject.GetInstance(_Entity, isNew);
			}
			
			return (BASE_INTERVENTION_PROTOCOL)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Создает экземпляр Базовый протокол хир вмешательстваd
		/// </summary>
		/// <param name="primaryKey">Первичный ключ. Если указан критерий выборки, указывается null</param>
		/// <param name="apartment">Хранилище объектов. Если указать null будет создан новый apartment</param>
		/// <returns>Созданный объект</returns>
		public static new BASE_INTERVENTION_PROTOCOL GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				// A null primaryKey means the object is chosen by a selection criterion rather
				// than by key.
				return (BASE_INTERVENTION_PROTOCOL)BaseObject.GetInstance(_Entity, primaryKey);
			}
			
			// The cast throws if the apartment returns an object of another type for this entity
			// name.
			return (BASE_INTERVENTION_PROTOCOL)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Степы

		/// <summary>
		/// Базовый протокол ID
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaBaseInterventionProtocolID = new PriteTra.Expression.StepString(@"BaseInterventionProtocolID");

		/// <summary>
		/// Дата записи
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaPostingDate = new PriteTra.Expression.StepString(@"PostingDate");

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
		/// Хирургические операции
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipAmbulanceSurgicalOperation = new PriteTra.Expression.StepString(@"AmbulanceSurgicalOperation");

		/// <summary>
		/// Базовый протокол
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipPropertyProtocolBase = new PriteTra.Expression.StepString(@"PropertyProtocolBase");

		#endregion
		#endregion
	}
}
