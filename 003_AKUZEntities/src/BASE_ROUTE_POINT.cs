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
	/// Точка маршрута
	/// </summary>
	[Serializable]
	public class BASE_ROUTE_POINT : AKUZDataObject
	{
#region Constants

		/// <summary>
		/// Идентификатор свойства "Идентификатор точки" (BaseRoutePointID).
		/// </summary>
		public const string aBaseRoutePointID = "BaseRoutePointID";

		/// <summary>
		/// Идентификатор свойства "Дата точки" (PointDate).
		/// </summary>
		public const string aPointDate = "PointDate";
		

		/// <summary>
		/// Идентификатор свойства "Справочник точки" (RoutePointDictionary).
		/// </summary>
		public const string pRoutePointDictionary = "RoutePointDictionary";

		/// <summary>
		/// Идентификатор свойства "Маршрут" (BaseControledRoute).
		/// </summary>
		public const string pBaseControledRoute = "BaseControledRoute";

		
		/// <summary>
		/// Идентификатор потомков "Связывание документов точки маршрута" (RoutePointDocuments).
		/// </summary>
		public const string cRoutePointDocuments = "RoutePointDocuments";

		/// <summary>
		/// Идентификатор потомков "Созданные документы" (PointAddedDocuments).
		/// </summary>
		public const string cPointAddedDocuments = "PointAddedDocuments";

		/// <summary>
		/// Описатель класса (локализованное краткое описание данных).
		/// </summary>
		public const string ObjectDescription = "Точка маршрута";

		/// <summary>
		/// Идентификатор сущности.
		/// </summary>
		public const string _Entity = "AKUZ.BASE_ROUTE_POINT";
#endregion Constants

#region Constructor
        /// <summary>
        /// Создает новый объект класса BASE_ROUTE_POINT 
        /// </summary>
		public BASE_ROUTE_POINT() : base(_Entity) { }
		
		/// <summary>
		/// Создает новый объект класса BASE_ROUTE_POINT
		/// </summary>
		/// <param name="DataName">Имя сущности</param>		
        protected BASE_ROUTE_POINT(string DataName) : base(DataName) { }
		
		/// <summary>
		/// Создает новый объект класса BASE_ROUTE_POINT
		/// </summary>
		/// <param name="od">Описание сущности</param>
		/// <param name="apartment">Контекст выполнения</param>
		/// <param name="pkValue">Значение первичного ключа</param>		
        protected BASE_ROUTE_POINT(IObjectDescription od, Apartment apartment, object pkValue)
                : base(od, apartment, pkValue) { }
		
		/// <summary>
		/// Создает новый объект класса BASE_ROUTE_POINT
		/// </summary>
		/// <param name="info">Параметры сериализации</param>
		/// <param name="context">Контекст сериализации</param>
        protected BASE_ROUTE_POINT(SerializationInfo info, StreamingContext context) 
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
	        // Factory used by the framework. Returning this class keeps the casts in both
	        // GetInstance overloads valid.
	        return new BASE_ROUTE_POINT(od, apartment, pkValue);
        }

		/// <summary>
		/// Возвращает новый объект теперь уже значимого класса
		/// </summary>
		/// <returns>Новый объект значимого класса</returns>
		protected override BaseObject KernelGetObject()
        {
	        // Keeps the current DataName instead of _Entity, so a subclass name is carried over.
	        return new BASE_ROUTE_POINT(base.DataName);
        }
#endregion Constructor
#region Properties
		/// <summary>
        /// Получает поле с данными "Идентификатор точки"
        /// </summary>
        public GuidField BaseRoutePointID
        {
			get { return (GuidField)Fields[aBaseRoutePointID]; }
        }
		
		/// <summary>
        /// Получает поле с данными "Дата точки"
        /// </summary>
        public DateTimeField PointDate
        {
			// Date of this step on the patient's actual route.
			get { return (DateTimeField)Fields[aPointDate]; }
        }
		
		/// <summary>
		/// Получает предка "Справочник точки"
		/// </summary>
		/// <value>Объект [ROUTE_POINT_DICTIONARY]</value>
		
		public ROUTE_POINT_DICTIONARY RoutePointDictionary
		{
			get 
			{
				// Template step this point was made from. BASE_CONTROLED_ROUTE.CheckAvailableLevel
				// reads UniquePoint and PointIndexInTree through this link.
				return (ROUTE_POINT_DICTIONARY)Fields[pRoutePointDictionary].Value;
			}
			set
			{
				Fields[pRoutePointDictionary].Value = value;
			}
		}

		/// <summary>
		/// Получает предка "Маршрут"
		/// </summary>
		/// <value>Объект [BASE_CONTROLED_ROUTE]</value>
		
		public BASE_CONTROLED_ROUTE BaseControledRoute
		{
			get 
			{
				// Owning route. The route lists its points through
				// BASE_CONTROLED_ROUTE.BaseRoutePoints.
				return (BASE_CONTROLED_ROUTE)Fields[pBaseControledRoute].Value;
			}
			set
			{
				Fields[pBaseControledRoute].Value = value;
			}
		}

		/// <summary>
		/// Получает потомков "Связывание документов точки маршрута"
		/// </summary>
		/// <value>Объект [ChildList]</value>
		
		public ChildList RoutePointDocuments
		{
			// The owning route declares a child list under the same name, RoutePointDocuments.
			get { return (ChildList)Fields[cRoutePointDocuments]; }
		}

		/// <summary>
		/// Получает потомков "Созданные документы"
		/// </summary>
		/// <value>Объект [ChildList]</value>
		
		public ChildList PointAddedDocuments
		{
			// Documents created at this point, kept in a list apart from RoutePointDocuments.
			get { return (ChildList)Fields[cPointAddedDocuments]; }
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
		
		public static BASE_ROUTE_POINT GetInstance(bool isNew = true, Apartment apartment = null)
		{			
			// A null apartment falls back to the static lookup by entity name. Any bool argument
			// resolves to this overload, never to the key overload.
			return apartment == null 
				? (BASE_ROUTE_POINT)GetInstance(_Entity, isNew)
				: (BASE_ROUTE_POINT)apartment.GetInstance(_Entity, isNew); 			
		}
		
		/// <summary>
        /// Возвращает новый объект класса. Если объект не существует – создается новый. Eсли объекта нет в БД, вылетит исключение [ObjectNotFoundEx]
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Контекст выполнения запроса</param>
        /// <returns>Объект класса</returns>
		
		public static BASE_ROUTE_POINT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Any non-bool key, such as a Guid, resolves here. A null apartment uses the static
			// lookup.
			return apartment == null
				? (BASE_ROUTE_POINT)GetInstance(_Entity, primaryKey)
				: (BASE_ROUTE_POINT)apartment.GetInstance(_Entity, primaryKey); 			 
		}
		
#endregion Methods

#region Statements

        /// <summary>
        /// Утверждение для указания атрибута "Идентификатор точки"
        /// </summary>
        public static readonly StepString siaBaseRoutePointID = new StepString(aBaseRoutePointID);

        /// <summary>
        /// Утверждение для указания атрибута "Дата точки"
        /// </summary>
        public static readonly StepString siaPointDate = new StepString(aPointDate);

		/// <summary>
        /// Утверждение для указания предка "Справочник точки"
        /// </summary>
        public static readonly StepString sipRoutePointDictionary = new StepString(pRoutePointDictionary);

		/// <summary>
        /// Утверждение для указания предка "Маршрут"
        /// </summary>
        public static readonly StepString sipBaseControledRoute = new StepString(pBaseControledRoute);

		
		/// <summary>
        /// Утверждение для указания потомков "Связывание документов точки маршрута"
        /// </summary>
        public static readonly StepString sicRoutePointDocuments = new StepString(cRoutePointDocuments);

		/// <summary>
        /// Утверждение для указания потомков "Созданные документы"
        /// </summary>
        public static readonly StepString sicPointAddedDocuments = new StepString(cPointAddedDocuments);

		
#endregion Statements
	}
}
