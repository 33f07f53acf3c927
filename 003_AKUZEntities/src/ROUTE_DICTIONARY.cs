using System;
using System.Web;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Runtime.Serialization;

using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;

using VCLib.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Базовая сущность справочника маршрутов пациента
	/// </summary>
	[Serializable]
	public class ROUTE_DICTIONARY : AKUZDataObject
	{
#region Constants

		/// <summary>
		/// Идентификатор свойства "Идентификатор справочника маршрута" (RouteDictionaryID).
		/// </summary>
		public const string aRouteDictionaryID = "RouteDictionaryID";

		/// <summary>
		/// Идентификатор свойства "Наименование" (Name).
		/// </summary>
		public const string aName = "Name";

		/// <summary>
		/// Идентификатор свойства "Описание" (Description).
		/// </summary>
		public const string aDescription = "Description";
		
		
		/// <summary>
		/// Идентификатор свойства "Медицинское учреждение-владелец" (LpuMain).
		/// </summary>
		public const string pLpuMain = "LpuMain";

		/// <summary>
		/// Идентификатор свойства "Сущность" (Entities).
		/// </summary>
		public const string pEntities = "Entities";

		
		/// <summary>
		/// Идентификатор потомков "Точка маршрут справочника" (RoutePointDictionarys).
		/// </summary>
		public const string cRoutePointDictionarys = "RoutePointDictionarys";

		/// <summary>
		/// Идентификатор потомков "Разрешенные роли создателей обьекта" (RoleRoutePointLinks).
		/// </summary>
		public const string cRoleRoutePointLinks = "RoleRoutePointLinks";

		/// <summary>
		/// Описатель класса (локализованное краткое описание данных).
		/// </summary>
		public const string ObjectDescription = "Базовая сущность справочника маршрутов пациента";

		/// <summary>
		/// Идентификатор сущности.
		/// </summary>
		public const string _Entity = "AKUZ.ROUTE_DICTIONARY";
#endregion Constants

#region Constructor
        /// <summary>
        /// Создает новый объект класса ROUTE_DICTIONARY 
        /// </summary>
		public ROUTE_DICTIONARY() : base(_Entity) { }
		
		/// <summary>
		/// Создает новый объект класса ROUTE_DICTIONARY
		/// </summary>
		/// <param name="DataName">Имя сущности</param>		
        protected ROUTE_DICTIONARY(string DataName) : base(DataName) { }
		
		/// <summary>
		/// Создает новый объект класса ROUTE_DICTIONARY
		/// </summary>
		/// <param name="od">Описание сущности</param>
		/// <param name="apartment">Контекст выполнения</param>
		/// <param name="pkValue">Значение первичного ключа</param>		
        protected ROUTE_DICTIONARY(IObjectDescription od, Apartment apartment, object pkValue)
                : base(od, apartment, pkValue) { }
		
		/// <summary>
		/// Создает новый объект класса ROUTE_DICTIONARY
		/// </summary>
		/// <param name="info">Параметры сериализации</param>
		/// <param name="context">Контекст сериализации</param>
        protected ROUTE_DICTIONARY(SerializationInfo info, StreamingContext context) 
			: base(info, context) { }
		
		/// <summary>
		/// Возвращает новый объект теперь уже значимого класса
		/// </summary>
		/// <param name="od">Описание сущности</param>
		/// <param name="apartment">Контекст выполнения</param>
		/// <param name="pkValue">Значение первичного ключа</param>		
		/// <returns>Новый объект значимого класса</returns>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
	        // Factory used by the framework. Returning this class keeps the casts in GetInstance
	        // valid.
	        return new ROUTE_DICTIONARY(od, apartment, pkValue);
        }

		/// <summary>
		/// Возвращает новый объект теперь уже значимого класса
		/// </summary>
		/// <returns>Новый объект значимого класса</returns>
		protected override BaseObject KernelGetObject()
        {
	        // Keeps the current DataName instead of _Entity.
	        return new ROUTE_DICTIONARY(base.DataName);
        }
#endregion Constructor
#region Properties
		/// <summary>
        /// Получает поле с данными "Идентификатор справочника маршрута"
        /// </summary>
        public GuidField RouteDictionaryID
        {
			// Key of the template. BASE_CONTROLED_ROUTE and ROLE_ROUTE_POINT_LINK link to it.
			get { return (GuidField)Fields[aRouteDictionaryID]; }
        }
		
		/// <summary>
        /// Получает поле с данными "Наименование"
        /// </summary>
        public StringField Name
        {
			// Display name of the route template.
			get { return (StringField)Fields[aName]; }
        }
		
		/// <summary>
        /// Получает поле с данными "Описание"
        /// </summary>
        public StringField Description
        {
			get { return (StringField)Fields[aDescription]; }
        }
		
		/// <summary>
		/// Получает предка "Медицинское учреждение-владелец"
		/// </summary>
		/// <value>Объект [LPU_MAIN]</value>
		
		public LPU_MAIN LpuMain
		{
			get 
			{
				// Facility that owns this template.
				return (LPU_MAIN)Fields[pLpuMain].Value;
			}
			set
			{
				Fields[pLpuMain].Value = value;
			}
		}

		/// <summary>
		/// Получает предка "Сущность"
		/// </summary>
		/// <value>Объект [VCLib.Entities.ENTITIES]</value>
		
		public ENTITIES Entities
		{
			get 
			{
				// Entity type record from VCLib that the template is tied to.
				return (ENTITIES)Fields[pEntities].Value;
			}
			set
			{
				Fields[pEntities].Value = value;
			}
		}

		/// <summary>
		/// Получает потомков "Точка маршрут справочника"
		/// </summary>
		/// <value>Объект [ChildList]</value>
		
		public ChildList RoutePointDictionarys
		{
			// The child name is spelled "RoutePointDictionarys". The constant is the lookup key,
			// so changing its text changes which field is read.
			get { return (ChildList)Fields[cRoutePointDictionarys]; }
		}

		/// <summary>
		/// Получает потомков "Разрешенные роли создателей обьекта"
		/// </summary>
		/// <value>Объект [ChildList]</value>
		
		public ChildList RoleRoutePointLinks
		{
			// Roles allowed to create objects from this template. Each link may also name a single
			// step.
			get { return (ChildList)Fields[cRoleRoutePointLinks]; }
		}

		/// <summary>
		/// Описатель класса (локализованное краткое описание данных).
		/// </summary>
		public new static string ObjectDescriptionText { get { return ObjectDescription; } }

		/// <summary>
		/// Идентификатор сущности, представляемой классом.
		/// </summary>
		public new static string Entity { get { return _Entity; } }
#endregion Properties

#region Methods

		/// <summary>
        /// Возвращает новый объект класса. Если объект не существует – создается новый.
        /// </summary>
        /// <param name="isNew">Создавать новый объект, если он не существует</param>
        /// <param name="apartment">Контекст выполнения запроса</param>
        /// <returns>Объект класса</returns>
		
		public static ROUTE_DICTIONARY GetInstance(bool isNew = true, Apartment apartment = null)
		{			
			// A null apartment uses the static lookup. A bool argument always selects this
			// overload.
			return apartment == null 
				? (ROUTE_DICTIONARY)GetInstance(_Entity, isNew)
				: (ROUTE_DICTIONARY)apartment.GetInstance(_Entity, isNew); 			
		}
		
		/// <summary>
        /// Возвращает новый объект класса. Если объект не существует – создается новый. Eсли объекта нет в БД, вылетит исключение [ObjectNotFoundEx]
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Контекст выполнения запроса</param>
        /// <returns>Объект класса</returns>
		
		public static ROUTE_DICTIONARY GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Any non-bool key resolves here. A null apartment uses the static lookup.
			return apartment == null
				? (ROUTE_DICTIONARY)GetInstance(_Entity, primaryKey)
				: (ROUTE_DICTIONARY)apartment.GetInstance(_Entity, primaryKey); 			 
		}
		
#endregion Methods

#region Statements

        /// <summary>
        /// Утверждение для указания атрибута "Идентификатор справочника маршрута"
        /// </summary>
        public static readonly StepString siaRouteDictionaryID = new StepString(aRouteDictionaryID);

        /// <summary>
        /// Утверждение для указания атрибута "Наименование"
        /// </summary>
        public static readonly StepString siaName = new StepString(aName);

        /// <summary>
        /// Утверждение для указания атрибута "Описание"
        /// </summary>
        public static readonly StepString siaDescription = new StepString(aDescription);
        

		/// <summary>
        /// Утверждение для указания предка "Медицинское учреждение-владелец"
        /// </summary>
        public static readonly StepString sipLpuMain = new StepString(pLpuMain);

		/// <summary>
        /// Утверждение для указания предка "Сущность"
        /// </summary>
        public static readonly StepString sipEntities = new StepString(pEntities);

		
		/// <summary>
        /// Утверждение для указания потомков "Точка маршрут справочника"
        /// </summary>
        public static readonly StepString sicRoutePointDictionarys = new StepString(cRoutePointDictionarys);

		/// <summary>
        /// Утверждение для указания потомков "Разрешенные роли создателей обьекта"
        /// </summary>
        public static readonly StepString sicRoleRoutePointLinks = new StepString(cRoleRoutePointLinks);

		
#endregion Statements
	}
}
