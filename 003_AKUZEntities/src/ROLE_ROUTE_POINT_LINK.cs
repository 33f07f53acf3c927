using System;
using System.Web;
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
	/// Разрешенные роли создателей обьекта
	/// </summary>
	[Serializable]
	public class ROLE_ROUTE_POINT_LINK : AKUZDataObject
	{
#region Constants

		/// <summary>
		/// Идентификатор свойства "Идентификатор связки роли с точкой маршрута" (RoleRoutePointLinkID).
		/// </summary>
		public const string aRoleRoutePointLinkID = "RoleRoutePointLinkID";
		
		
		
		/// <summary>
		/// Идентификатор свойства "Роль" (Roles).
		/// </summary>
		public const string pRoles = "Roles";

		/// <summary>
		/// Идентификатор свойства "Точка маршрут справочника" (RoutePointDictionary).
		/// </summary>
		public const string pRoutePointDictionary = "RoutePointDictionary";

		/// <summary>
		/// Идентификатор свойства "Маршрут справочника" (RouteDictionary).
		/// </summary>
		public const string pRouteDictionary = "RouteDictionary";

		/// <summary>
		/// Описатель класса (локализованное краткое описание данных).
		/// </summary>
		public const string ObjectDescription = "Разрешенные роли создателей обьекта";

		/// <summary>
		/// Идентификатор сущности.
		/// </summary>
		public const string _Entity = "AKUZ.ROLE_ROUTE_POINT_LINK";
#endregion Constants

#region Constructor
        /// <summary>
        /// Создает новый объект класса ROLE_ROUTE_POINT_LINK 
        /// </summary>
		public ROLE_ROUTE_POINT_LINK() : base(_Entity) { }
		
		/// <summary>
		/// Создает новый объект класса ROLE_ROUTE_POINT_LINK
		/// </summary>
		/// <param name="DataName">Имя сущности</param>		
        protected ROLE_ROUTE_POINT_LINK(string DataName) : base(DataName) { }
		
		/// <summary>
		/// Создает новый объект класса ROLE_ROUTE_POINT_LINK
		/// </summary>
		/// <param name="od">Описание сущности</param>
		/// <param name="apartment">Контекст выполнения</param>
		/// <param name="pkValue">Значение первичного ключа</param>		
        protected ROLE_ROUTE_POINT_LINK(IObjectDescription od, Apartment apartment, object pkValue)
                : base(od, apartment, pkValue) { }
		
		/// <summary>
		/// Создает новый объект класса ROLE_ROUTE_POINT_LINK
		/// </summary>
		/// <param name="info">Параметры сериализации</param>
		/// <param name="context">Контекст сериализации</param>
        protected ROLE_ROUTE_POINT_LINK(SerializationInfo info, StreamingContext context) 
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
	        return new ROLE_ROUTE_POINT_LINK(od, apartment, pkValue);
        }

		/// <summary>
		/// Возвращает новый объект теперь уже значимого класса
		/// </summary>
		/// <returns>Новый объект значимого класса</returns>
		protected override BaseObject KernelGetObject()
        {
	        // Keeps the current DataName instead of _Entity.
	        return new ROLE_ROUTE_POINT_LINK(base.DataName);
        }
#endregion Constructor
#region Properties
		/// <summary>
        /// Получает поле с данными "Идентификатор связки роли с точкой маршрута"
        /// </summary>
        public GuidField RoleRoutePointLinkID
        {
			// Key of the link, read under the constant aRoleRoutePointLinkID.
			get { return (GuidField)Fields[aRoleRoutePointLinkID]; }
        }
		
		/// <summary>
		/// Получает предка "Роль"
		/// </summary>
		/// <value>Объект [VCLib.Entities.ROLES]</value>
		public ROLES Roles
		{
			get 
			{
				// Role from VCLib that is allowed to create the object. The cast throws
				// InvalidCastException if the link holds another type.
				return (ROLES)Fields[pRoles].Value;
			}
			set
			{
				Fields[pRoles].Value = value;
			}
		}

		/// <summary>
		/// Получает предка "Точка маршрут справочника"
		/// </summary>
		/// <value>Объект [ROUTE_POINT_DICTIONARY]</value>
		
		public ROUTE_POINT_DICTIONARY RoutePointDictionary
		{
			get 
			{
				// Optional narrowing to a single template step. Nothing here requires this point
				// to belong to RouteDictionary.
				return (ROUTE_POINT_DICTIONARY)Fields[pRoutePointDictionary].Value;
			}
			set
			{
				Fields[pRoutePointDictionary].Value = value;
			}
		}

		/// <summary>
		/// Получает предка "Маршрут справочника"
		/// </summary>
		/// <value>Объект [ROUTE_DICTIONARY]</value>
		
		public ROUTE_DICTIONARY RouteDictionary
		{
			get 
			{
				// Route template the permission applies to. ROUTE_DICTIONARY lists these records
				// under RoleRoutePointLinks.
				return (ROUTE_DICTIONARY)Fields[pRouteDictionary].Value;
			}
			set
			{
				Fields[pRouteDictionary].Value = value;
			}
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
		
		public static ROLE_ROUTE_POINT_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{			
			// A null apartment uses the static lookup. A bool argument always selects this
			// overload.
			return apartment == null 
				? (ROLE_ROUTE_POINT_LINK)GetInstance(_Entity, isNew)
				: (ROLE_ROUTE_POINT_LINK)apartment.GetInstance(_Entity, isNew); 			
		}
		
		/// <summary>
        /// Возвращает новый объект класса. Если объект не существует – создается новый. Eсли объекта нет в БД, вылетит исключение [ObjectNotFoundEx]
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Контекст выполнения запроса</param>
        /// <returns>Объект класса</returns>
		
		public static ROLE_ROUTE_POINT_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Any non-bool key resolves here. A null apartment uses the static lookup.
			return apartment == null
				? (ROLE_ROUTE_POINT_LINK)GetInstance(_Entity, primaryKey)
				: (ROLE_ROUTE_POINT_LINK)apartment.GetInstance(_Entity, primaryKey); 			 
		}
		
#endregion Methods

#region Statements

        /// <summary>
        /// Утверждение для указания атрибута "Идентификатор связки роли с точкой маршрута"
        /// </summary>
        public static readonly StepString siaRoleRoutePointLinkID = new StepString(aRoleRoutePointLinkID);
        
		
		
		/// <summary>
        /// Утверждение для указания предка "Роль"
        /// </summary>
        public static readonly StepString sipRoles = new StepString(pRoles);

		/// <summary>
        /// Утверждение для указания предка "Точка маршрут справочника"
        /// </summary>
        public static readonly StepString sipRoutePointDictionary = new StepString(pRoutePointDictionary);

		/// <summary>
        /// Утверждение для указания предка "Маршрут справочника"
        /// </summary>
        public static readonly StepString sipRouteDictionary = new StepString(pRouteDictionary);

#region ChoiceLists

#endregion ChoiceLists
#endregion Statements
	}
}
