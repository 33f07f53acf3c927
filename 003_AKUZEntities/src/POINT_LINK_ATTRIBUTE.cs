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
	/// Предустановка атрибутов
	/// </summary>
	[Serializable]
	public class POINT_LINK_ATTRIBUTE : AKUZDataObject
	{
		/// <summary>
		/// Формообразующая лексема для атрибута Initial Lexem
		/// </summary>
		private ILexem initLexem;

		/// <summary>
		/// Текст, из которого получена закэшированная лексема initLexem
		/// </summary>
		private string initLexemText;
#region Constants

		/// <summary>
		/// Идентификатор свойства "Идентификатор предустановки атрибута" (PointLinkAttributeID).
		/// </summary>
		public const string aPointLinkAttributeID = "PointLinkAttributeID";

		/// <summary>
		/// Идентификатор свойства "Формируемая лексема" (InitLexem).
		/// </summary>
		public const string aInitLexem = "InitLexem";
		
		/// <summary>
		/// Идентификатор свойства "Имя атрибута" (AttributeName).
		/// </summary>
		public const string aAttributeName = "AttributeName";

		
		/// <summary>
		/// Идентификатор свойства "Правило подстановки точек маршрута" (RoutePointsLink).
		/// </summary>
		public const string pRoutePointsLink = "RoutePointsLink";

		/// <summary>
		/// Описатель класса (локализованное краткое описание данных).
		/// </summary>
		public const string ObjectDescription = "Предустановка атрибутов";

		/// <summary>
		/// Идентификатор сущности.
		/// </summary>
		public const string _Entity = "AKUZ.POINT_LINK_ATTRIBUTE";
		
		
#endregion Constants

#region Constructor
        /// <summary>
        /// Создает новый объект класса POINT_LINK_ATTRIBUTE 
        /// </summary>
		public POINT_LINK_ATTRIBUTE() : base(_Entity) { }
		
		/// <summary>
		/// Создает новый объект класса POINT_LINK_ATTRIBUTE
		/// </summary>
		/// <param name="DataName">Имя сущности</param>		
        protected POINT_LINK_ATTRIBUTE(string DataName) : base(DataName) { }
		
		/// <summary>
		/// Создает новый объект класса POINT_LINK_ATTRIBUTE
		/// </summary>
		/// <param name="od">Описание сущности</param>
		/// <param name="apartment">Контекст выполнения</param>
		/// <param name="pkValue">Значение первичного ключа</param>		
        protected POINT_LINK_ATTRIBUTE(IObjectDescription od, Apartment apartment, object pkValue)
                : base(od, apartment, pkValue) { }
		
		/// <summary>
		/// Создает новый объект класса POINT_LINK_ATTRIBUTE
		/// </summary>
		/// <param name="info">Параметры сериализации</param>
		/// <param name="context">Контекст сериализации</param>
        protected POINT_LINK_ATTRIBUTE(SerializationInfo info, StreamingContext context) 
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
	        return new POINT_LINK_ATTRIBUTE(od, apartment, pkValue);
        }

		/// <summary>
		/// Возвращает новый объект теперь уже значимого класса
		/// </summary>
		/// <returns>Новый объект значимого класса</returns>
		protected override BaseObject KernelGetObject()
        {
	        // Keeps the current DataName instead of _Entity.
	        return new POINT_LINK_ATTRIBUTE(base.DataName);
        }
#endregion Constructor
#region Properties
		/// <summary>
        /// Получает поле с данными "Идентификатор предустановки атрибута"
        /// </summary>
        public GuidField PointLinkAttributeID
        {
			get { return (GuidField)Fields[aPointLinkAttributeID]; }
        }
		
		/// <summary>
        /// Получает поле с данными "Формируемая лексема"
        /// </summary>
        public StringField InitLexem
        {
			// Serialized lexem text behind InitLexemLexem, which parses and caches it.
			get { return (StringField)Fields[aInitLexem]; }
        }
		

		/// <summary>
        /// Получает поле с данными "Имя атрибута"
        /// </summary>
        public StringField AttributeName
        {
			// Name of the attribute that receives the preset value.
			get { return (StringField)Fields[aAttributeName]; }
        }
		
		/// <summary>
		/// Получает предка "Правило подстановки точек маршрута"
		/// </summary>
		/// <value>Объект [ROUTE_POINTS_LINK]</value>
		
		public ROUTE_POINTS_LINK RoutePointsLink
		{
			get 
			{
				// Substitution rule that owns this preset.
				return (ROUTE_POINTS_LINK)Fields[pRoutePointsLink].Value;
			}
			set
			{
				Fields[pRoutePointsLink].Value = value;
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
		
		public static POINT_LINK_ATTRIBUTE GetInstance(bool isNew = true, Apartment apartment = null)
		{			
			// A null apartment uses the static lookup. A bool argument always selects this
			// overload.
			return apartment == null 
				? (POINT_LINK_ATTRIBUTE)GetInstance(_Entity, isNew)
				: (POINT_LINK_ATTRIBUTE)apartment.GetInstance(_Entity, isNew); 			
		}
		
		/// <summary>
        /// Возвращает новый объект класса. Если объект не существует – создается новый. Eсли объекта нет в БД, вылетит исключение [ObjectNotFoundEx]
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Контекст выполнения запроса</param>
        /// <returns>Объект класса</returns>
		
		public static POINT_LINK_ATTRIBUTE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Any non-bool key resolves here. A null apartment uses the static lookup.
			return apartment == null
				? (POINT_LINK_ATTRIBUTE)GetInstance(_Entity, primaryKey)
				: (POINT_LINK_ATTRIBUTE)apartment.GetInstance(_Entity, primaryKey); 			 
		}
		

        /// <summary>
        /// Формообразующая лексема для атрибута Initial Lexem
        /// </summary>
		public ILexem InitLexemLexem
        {
            get
            {
            	// An empty InitLexem yields null and caches nothing, so a value set later is still
            	// parsed. This check runs before the cache is consulted.
            	if (InitLexem.IsEmpty)
				    return null;
                // After a successful parse, the cached lexem is returned while InitLexem keeps the
                // same text; other text is parsed again.
                if(initLexem == null || initLexemText != InitLexem.Value)
                {
                    // The text is read by XmlHRSerializer. The cast throws InvalidCastException if
                    // the text does not describe an ILexem. If anything throws, nothing is cached,
                    // and the next read tries again.
                    initLexem = (ILexem)XmlHRSerializer.ReadString(InitLexem.Value);
                    initLexemText = InitLexem.Value;
                }
                return initLexem;
            }
        }
		
#endregion Methods

#region Statements

        /// <summary>
        /// Утверждение для указания атрибута "Идентификатор предустановки атрибута"
        /// </summary>
        public static readonly StepString siaPointLinkAttributeID = new StepString(aPointLinkAttributeID);

        /// <summary>
        /// Утверждение для указания атрибута "Формируемая лексема"
        /// </summary>
        public static readonly StepString siaInitLexem = new StepString(aInitLexem);
        
		/// <summary>
        /// Утверждение для указания атрибута "Имя атрибута"
        /// </summary>
        public static readonly StepString siaAttributeName = new StepString(aAttributeName);

		
		/// <summary>
        /// Утверждение для указания предка "Правило подстановки точек маршрута"
        /// </summary>
        public static readonly StepString sipRoutePointsLink = new StepString(pRoutePointsLink);

#region ChoiceLists

#endregion ChoiceLists
#endregion Statements
	}
}
