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

namespace AKUZ.Entities
{
	/// <summary>
	/// Информация об доступе к атрибутам точки
	/// </summary>
	[Serializable]
	public class POINT_ATTRIBUTES_ACCESS : AKUZDataObject
	{
#region Constants

		/// <summary>
		/// Идентификатор свойства "Идентификатор доступа к атрибутам точкам" (PointAttributesAccessID).
		/// </summary>
		public const string aPointAttributesAccessID = "PointAttributesAccessID";

		/// <summary>
		/// Идентификатор свойства "Атрибут" (AttributeName).
		/// </summary>
		public const string aAttributeName = "AttributeName";
		

		/// <summary>
		/// Идентификатор свойства "Тип доступа" (AccessType).
		/// </summary>
		public const string chAccessType = "AccessType";
		
		
		/// <summary>
		/// Идентификатор свойства "Справочник точек" (RoutePointDictionary).
		/// </summary>
		public const string pRoutePointDictionary = "RoutePointDictionary";

		/// <summary>
		/// Описатель класса (локализованное краткое описание данных).
		/// </summary>
		public const string ObjectDescription = "Информация об доступе к атрибутам точки";

		/// <summary>
		/// Идентификатор сущности.
		/// </summary>
		public const string _Entity = "AKUZ.POINT_ATTRIBUTES_ACCESS";
#endregion Constants

#region Constructor
        /// <summary>
        /// Создает новый объект класса POINT_ATTRIBUTES_ACCESS 
        /// </summary>
		public POINT_ATTRIBUTES_ACCESS() : base(_Entity) { }
		
		/// <summary>
		/// Создает новый объект класса POINT_ATTRIBUTES_ACCESS
		/// </summary>
		/// <param name="DataName">Имя сущности</param>		
        protected POINT_ATTRIBUTES_ACCESS(string DataName) : base(DataName) { }
		
		/// <summary>
		/// Создает новый объект класса POINT_ATTRIBUTES_ACCESS
		/// </summary>
		/// <param name="od">Описание сущности</param>
		/// <param name="apartment">Контекст выполнения</param>
		/// <param name="pkValue">Значение первичного ключа</param>		
        protected POINT_ATTRIBUTES_ACCESS(IObjectDescription od, Apartment apartment, object pkValue)
                : base(od, apartment, pkValue) { }
		
		/// <summary>
		/// Создает новый объект класса POINT_ATTRIBUTES_ACCESS
		/// </summary>
		/// <param name="info">Параметры сериализации</param>
		/// <param name="context">Контекст сериализации</param>
        protected POINT_ATTRIBUTES_ACCESS(SerializationInfo info, StreamingContext context) 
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
	        return new POINT_ATTRIBUTES_ACCESS(od, apartment, pkValue);
        }

		/// <summary>
		/// Возвращает новый объект теперь уже значимого класса
		/// </summary>
		/// <returns>Новый объект значимого класса</returns>
		protected override BaseObject KernelGetObject()
        {
	        // Keeps the current DataName instead of _Entity.
	        return new POINT_ATTRIBUTES_ACCESS(base.DataName);
        }
#endregion Constructor
#region Properties
		/// <summary>
        /// Получает поле с данными "Идентификатор доступа к атрибутам точкам"
        /// </summary>
        public GuidField PointAttributesAccessID
        {
			// Key of the access rule. It is read under the constant aPointAttributesAccessID.
			get { return (GuidField)Fields[aPointAttributesAccessID]; }
        }
		
		/// <summary>
        /// Получает поле с данными "Атрибут"
        /// </summary>
        public StringField AttributeName
        {
			// Free-text attribute name. Nothing in this class checks it against the fields of the
			// point it belongs to.
			get { return (StringField)Fields[aAttributeName]; }
        }
		
		/// <summary>
        /// Получает поле с данными "Тип доступа"
        /// </summary>
        public ChoiceField AccessType
        {
			// Holds one of the _AccessType constants: 0 read, 1 write, 2 unavailable. Compare
			// against those constants rather than bare numbers.
			get { return (ChoiceField)Fields[chAccessType]; }
        }
		
		/// <summary>
		/// Получает предка "Справочник точек"
		/// </summary>
		/// <value>Объект [ROUTE_POINT_DICTIONARY]</value>
		
		public ROUTE_POINT_DICTIONARY RoutePointDictionary
		{
			get 
			{
				// Dictionary point whose attribute this rule governs.
				return (ROUTE_POINT_DICTIONARY)Fields[pRoutePointDictionary].Value;
			}
			set
			{
				Fields[pRoutePointDictionary].Value = value;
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
		
		public static POINT_ATTRIBUTES_ACCESS GetInstance(bool isNew = true, Apartment apartment = null)
		{			
			// A null apartment uses the static lookup. A bool argument always selects this
			// overload.
			return apartment == null 
				? (POINT_ATTRIBUTES_ACCESS)GetInstance(_Entity, isNew)
				: (POINT_ATTRIBUTES_ACCESS)apartment.GetInstance(_Entity, isNew); 			
		}
		
		/// <summary>
        /// Возвращает новый объект класса. Если объект не существует – создается новый. Eсли объекта нет в БД, вылетит исключение [ObjectNotFoundEx]
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Контекст выполнения запроса</param>
        /// <returns>Объект класса</returns>
		
		public static POINT_ATTRIBUTES_ACCESS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Any non-bool key resolves here. A null apartment uses the static lookup.
			return apartment == null
				? (POINT_ATTRIBUTES_ACCESS)GetInstance(_Entity, primaryKey)
				: (POINT_ATTRIBUTES_ACCESS)apartment.GetInstance(_Entity, primaryKey); 			 
		}
		
		protected override void Initialize()
		{
			// Every new rule starts as read access. The value is set before base.Initialize, so
			// the base initialization already sees 0 in the field.
			AccessType.Value = _AccessType._0;
			base.Initialize();
		}
		
#endregion Methods

#region Statements

        /// <summary>
        /// Утверждение для указания атрибута "Идентификатор доступа к атрибутам точкам"
        /// </summary>
        public static readonly StepString siaPointAttributesAccessID = new StepString(aPointAttributesAccessID);

        /// <summary>
        /// Утверждение для указания атрибута "Атрибут"
        /// </summary>
        public static readonly StepString siaAttributeName = new StepString(aAttributeName);
        
		/// <summary>
        /// Утверждение для указания атрибута "Тип доступа"
        /// </summary>
        public static readonly StepString sichAccessType = new StepString(chAccessType);

		
		/// <summary>
        /// Утверждение для указания предка "Справочник точек"
        /// </summary>
        public static readonly StepString sipRoutePointDictionary = new StepString(pRoutePointDictionary);

#region ChoiceLists

        /// <summary>
        /// Варианты выбора для поля "Тип доступа" класса "Информация об доступе к атрибутам точки (AKUZ.POINT_ATTRIBUTES_ACCESS)"
        /// </summary>
		/// <remarks>Например, значения in (..)</remarks>
        public static class _AccessType{
                /// <summary>
                /// Чтение (целое значение 0)
                /// </summary>
                public const int _0 = 0;
                /// <summary>
                /// Запись (целое значение 1)
                /// </summary>
                public const int _1 = 1;
                /// <summary>
                /// Недоступен (целое значение 2)
                /// </summary>
                public const int _2 = 2;
		}
#endregion ChoiceLists
#endregion Statements
	}
}
