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
	/// Базовая сущность маршрутизирования
	/// </summary>
	[Serializable]
	public class BASE_CONTROLED_ROUTE : AKUZDataObject
	{
#region Constants

		/// <summary>
		/// Идентификатор свойства "Идентификатор маршрута" (BaseControledRouteID).
		/// </summary>
		public const string aBaseControledRouteID = "BaseControledRouteID";

		/// <summary>
		/// Идентификатор свойства "Дата создания" (InitializeDate).
		/// </summary>
		public const string aInitializeDate = "InitializeDate";
		
		/// <summary>
		/// Идентификатор свойства "Дата окончания" (RouteEndDate).
		/// </summary>
		public const string aRouteEndDate = "RouteEndDate";

		
		/// <summary>
		/// Идентификатор свойства "Создатель маршрута" (Users).
		/// </summary>
		public const string pUsers = "Users";

		/// <summary>
		/// Идентификатор свойства "Справочник маршрутов" (RouteDictionary).
		/// </summary>
		public const string pRouteDictionary = "RouteDictionary";

		/// <summary>
		/// Идентификатор свойства "Пациент" (Patient).
		/// </summary>
		public const string pPatient = "Patient";

		
		/// <summary>
		/// Идентификатор потомков "Точки маршрута" (BaseRoutePoints).
		/// </summary>
		public const string cBaseRoutePoints = "BaseRoutePoints";

		/// <summary>
		/// Идентификатор потомков "Связывание документов точки маршрута" (RoutePointDocuments).
		/// </summary>
		public const string cRoutePointDocuments = "RoutePointDocuments";

		/// <summary>
		/// Описатель класса (локализованное краткое описание данных).
		/// </summary>
		public const string ObjectDescription = "Базовая сущность маршрутизирования";

		/// <summary>
		/// Идентификатор сущности.
		/// </summary>
		public const string _Entity = "AKUZ.BASE_CONTROLED_ROUTE";
#endregion Constants

#region Constructor
        /// <summary>
        /// Создает новый объект класса BASE_CONTROLED_ROUTE 
        /// </summary>
		public BASE_CONTROLED_ROUTE() : base(_Entity) { }
		
		/// <summary>
		/// Создает новый объект класса BASE_CONTROLED_ROUTE
		/// </summary>
		/// <param name="DataName">Имя сущности</param>		
        protected BASE_CONTROLED_ROUTE(string DataName) : base(DataName) { }
		
		/// <summary>
		/// Создает новый объект класса BASE_CONTROLED_ROUTE
		/// </summary>
		/// <param name="od">Описание сущности</param>
		/// <param name="apartment">Контекст выполнения</param>
		/// <param name="pkValue">Значение первичного ключа</param>		
        protected BASE_CONTROLED_ROUTE(IObjectDescription od, Apartment apartment, object pkValue)
                : base(od, apartment, pkValue) { }
		
		/// <summary>
		/// Создает новый объект класса BASE_CONTROLED_ROUTE
		/// </summary>
		/// <param name="info">Параметры сериализации</param>
		/// <param name="context">Контекст сериализации</param>
        protected BASE_CONTROLED_ROUTE(SerializationInfo info, StreamingContext context) 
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
	        // Called by the framework for records bound to a description, a context and a key.
	        // Returning this class is what lets both GetInstance overloads cast the result to
	        // BASE_CONTROLED_ROUTE.
	        return new BASE_CONTROLED_ROUTE(od, apartment, pkValue);
        }

		/// <summary>
		/// Возвращает новый объект теперь уже значимого класса
		/// </summary>
		/// <returns>Новый объект значимого класса</returns>
		protected override BaseObject KernelGetObject()
        {
	        // Passes on the current DataName rather than _Entity, so an object built under another
	        // entity name keeps that name in the new instance.
	        return new BASE_CONTROLED_ROUTE(base.DataName);
        }
#endregion Constructor
#region Properties
		/// <summary>
        /// Получает поле с данными "Идентификатор маршрута"
        /// </summary>
        public GuidField BaseControledRouteID
        {
			// The key is the constant declared above. Changing the constant's text changes which
			// field is read, and the cast throws InvalidCastException if that field is not a
			// GuidField.
			get { return (GuidField)Fields[aBaseControledRouteID]; }
        }
		
		/// <summary>
        /// Получает поле с данными "Дата создания"
        /// </summary>
        public DateTimeField InitializeDate
        {
			get { return (DateTimeField)Fields[aInitializeDate]; }
        }
		
		/// <summary>
        /// Получает поле с данными "Дата окончания"
        /// </summary>
        public DateTimeField RouteEndDate
        {
			get { return (DateTimeField)Fields[aRouteEndDate]; }
        }
		
		/// <summary>
		/// Получает предка "Создатель маршрута"
		/// </summary>
		/// <value>Объект [USERS]</value>
		
		public USERS Users
		{
			get 
			{
				// Reads the linked creator record. The cast throws InvalidCastException if the
				// link holds an object of another type.
				return (USERS)Fields[pUsers].Value;
			}
			set
			{
				Fields[pUsers].Value = value;
			}
		}

		/// <summary>
		/// Получает предка "Справочник маршрутов"
		/// </summary>
		/// <value>Объект [ROUTE_DICTIONARY]</value>
		
		public ROUTE_DICTIONARY RouteDictionary
		{
			get 
			{
				return (ROUTE_DICTIONARY)Fields[pRouteDictionary].Value;
			}
			set
			{
				Fields[pRouteDictionary].Value = value;
			}
		}

		/// <summary>
		/// Получает предка "Пациент"
		/// </summary>
		/// <value>Объект [PATIENT]</value>
		
		public PATIENT Patient
		{
			get 
			{
				return (PATIENT)Fields[pPatient].Value;
			}
			set
			{
				Fields[pPatient].Value = value;
			}
		}

		/// <summary>
		/// Получает потомков "Точки маршрута"
		/// </summary>
		/// <value>Объект [ChildList]</value>
		
		public ChildList BaseRoutePoints
		{
			get { return (ChildList)Fields[cBaseRoutePoints]; }
		}

		/// <summary>
		/// Получает потомков "Связывание документов точки маршрута"
		/// </summary>
		/// <value>Объект [ChildList]</value>
		
		public ChildList RoutePointDocuments
		{
			get { return (ChildList)Fields[cRoutePointDocuments]; }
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
		
		public static BASE_CONTROLED_ROUTE GetInstance(bool isNew = true, Apartment apartment = null)
		{			
			// With no apartment, the static lookup by entity name is used. Otherwise the object is
			// obtained through the given apartment.
			return apartment == null 
				? (BASE_CONTROLED_ROUTE)GetInstance(_Entity, isNew)
				: (BASE_CONTROLED_ROUTE)apartment.GetInstance(_Entity, isNew); 			
		}
		
		/// <summary>
        /// Возвращает новый объект класса. Если объект не существует – создается новый. Eсли объекта нет в БД, вылетит исключение [ObjectNotFoundEx]
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Контекст выполнения запроса</param>
        /// <returns>Объект класса</returns>
		
		public static BASE_CONTROLED_ROUTE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument always selects the other overload. A Guid or any other non-bool key
			// resolves to this one.
			return apartment == null
				? (BASE_CONTROLED_ROUTE)GetInstance(_Entity, primaryKey)
				: (BASE_CONTROLED_ROUTE)apartment.GetInstance(_Entity, primaryKey); 			 
		}
		

		/// <summary>
		/// Проверяет существует ли в маршруте точка указанного уровня
		/// </summary>
		/// <param name="level">Уровень проверемой точки</param>
		public bool CheckAvailableLevel(int level)
		{
			// Both paths must be registered before Fetch(false) runs, so that the points and the
			// UniquePoint and PointIndexInTree values of their dictionary entries are loaded for
			// the loop below.
			FetchAttributes.Add(new Path(new ILexem[] { sicBaseRoutePoints, BASE_ROUTE_POINT.sipRoutePointDictionary, ROUTE_POINT_DICTIONARY.siaUniquePoint }));
			FetchAttributes.Add(new Path(new ILexem[] { sicBaseRoutePoints, BASE_ROUTE_POINT.sipRoutePointDictionary, ROUTE_POINT_DICTIONARY.siaPointIndexInTree }));
			Fetch(false);
			foreach (BASE_ROUTE_POINT rp in BaseRoutePoints)
			{
				// Only a point that is both at this level and unique gives false. Example: with
				// points at level 1 (unique) and level 2 (not unique), level 1 gives false and
				// levels 2 and 3 give true.
				if (rp.RoutePointDictionary.PointIndexInTree.Value == level
					&& rp.RoutePointDictionary.UniquePoint.Value)
				{
					return false;
				}
			}
			// Also the result for a route with no points.
			return true;
		}
		
#endregion Methods

#region Statements

        /// <summary>
        /// Утверждение для указания атрибута "Идентификатор маршрута"
        /// </summary>
        public static readonly StepString siaBaseControledRouteID = new StepString(aBaseControledRouteID);

        /// <summary>
        /// Утверждение для указания атрибута "Дата создания"
        /// </summary>
        public static readonly StepString siaInitializeDate = new StepString(aInitializeDate);

        /// <summary>
        /// Утверждение для указания атрибута "Дата окончания"
        /// </summary>
        public static readonly StepString siaRouteEndDate = new StepString(aRouteEndDate);

		/// <summary>
        /// Утверждение для указания предка "Создатель маршрута"
        /// </summary>
        public static readonly StepString sipUsers = new StepString(pUsers);

		/// <summary>
        /// Утверждение для указания предка "Справочник маршрутов"
        /// </summary>
        public static readonly StepString sipRouteDictionary = new StepString(pRouteDictionary);

		/// <summary>
        /// Утверждение для указания предка "Пациент"
        /// </summary>
        public static readonly StepString sipPatient = new StepString(pPatient);

		
		/// <summary>
        /// Утверждение для указания потомков "Точки маршрута"
        /// </summary>
        public static readonly StepString sicBaseRoutePoints = new StepString(cBaseRoutePoints);

		/// <summary>
        /// Утверждение для указания потомков "Связывание документов точки маршрута"
        /// </summary>
        public static readonly StepString sicRoutePointDocuments = new StepString(cRoutePointDocuments);

		
#endregion Statements
	}
}
