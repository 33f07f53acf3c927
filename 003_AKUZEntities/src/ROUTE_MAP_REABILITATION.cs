/*
 * Defines the rehabilitation results card as an ANKETA subclass with a single choice attribute,
 * the GDS dementia scale, whose allowed values 1 to 6 sit in the nested _Scale class. Instances
 * come from the GetInstance factories, either through the static base factory or through a given
 * Apartment, and the KernelGetObject overrides make both paths build this class. Initialize gives
 * every new card a starting scale value of 1.
 */
#pragma warning disable 1591

using System;
using System.Runtime.Serialization;
using System.Data.SqlClient;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra;



namespace AKUZ.Entities
{
	/// <summary>
    /// Основные результаты реабилитации
    /// </summary>
	[Serializable]
	public class ROUTE_MAP_REABILITATION : ANKETA
	{
        
	    #region Атрибуты

		#endregion
		
		

        /// <summary>
        /// Характер деменции по шкале GDS
        /// </summary>
        public const string chScale = "Scale";
        
		
		
		#region Связанные объекты
		
		
		
		#endregion
		
		
		
		
		
		
		
		
		#region Формулы вычисляемых атрибутов
		

		#endregion

        /// Выражения для атрибутов
        /// <summary>
        /// Выражение для атрибута AScale
        /// </summary>
        public static readonly StepString sichScale = new StepString("Scale");

        
		#region Описание области значений атрибута
        #region Scale
	    /// <summary>
        /// Реализация области значений для атрибута Scale
        /// </summary>
        public static class _Scale
        {
            
            /// <summary>
            /// The range starts at 1 and has no zero entry, so 1 is the lowest legal value and the
            /// one Initialize assigns.
            /// </summary>
            public const int _1 = 1;
            
            public const int _2 = 2;
            
            public const int _3 = 3;
            
            public const int _4 = 4;
            
            public const int _5 = 5;
            
            public const int _6 = 6;
            
        }
        
        #endregion
	    #endregion

		#region Описание объекта
		
		public const string ObjectDescription = "Основные результаты реабилитации";
		
		/// <summary>
        /// Строковая константа с наименованием DataName объета для использования
        /// при обращении к фабрике    
        /// </summary>
	    public const string _Entity = "AKUZ.ROUTE_MAP_REABILITATION";
	    /// <summary>
	    /// The code of this route map in EXAMINATION_TYPE.RouteMapType (60000: read off the client (ExaminationEventForm opens the rehabilitation card for 60000)).
	    /// </summary>
	    public const int DescriptionIndex = 60000;

		#endregion


		#region Constructors

		/// <summary>
		/// Passes _Entity as the data name, so a card built with new is bound to the
		/// AKUZ.ROUTE_MAP_REABILITATION description, just like one from the factory.
		/// </summary>
		public ROUTE_MAP_REABILITATION() : base(_Entity)
		{}


		protected ROUTE_MAP_REABILITATION(string DataName) : base(DataName)
		{}
		
		
	    
        protected ROUTE_MAP_REABILITATION(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
	    }

        protected ROUTE_MAP_REABILITATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
	    {}
		
		#endregion
		
		/// <summary>
		/// Rebuilds an object for a given description, apartment and key, returning this subclass
		/// rather than a plain ANKETA.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new ROUTE_MAP_REABILITATION(od, apartment, pkValue);
        }
		
		protected override BaseObject KernelGetObject()
        {
            return new ROUTE_MAP_REABILITATION(DataName);
        }
		
		#region Поля объекта

        /// <summary>
        /// Свойство для доступа к атрибуту Характер деменции по шкале GDS
        /// CHOICE
        /// </summary>
        public ChoiceField Scale
        {
            get
            {
                // The cast throws InvalidCastException if the field stored under chScale is not a
                // ChoiceField.
                return (ChoiceField) Fields[chScale];
            }
        }

		#endregion
		
		#region Ссылочные аттрибуты (через внешние ключи)
		#endregion
		
		#region Коллекционные свойства
		#endregion

		#region Фабричные методы
		
		public static ROUTE_MAP_REABILITATION GetInstance(bool isNew = true, Apartment apartment = null)
        {
	        // With no apartment the static base factory is used; otherwise the apartment creates
	        // the object. In both cases the result is cast back to this class.
	        if (apartment == null) return (ROUTE_MAP_REABILITATION) GetInstance(_Entity, isNew);
            return (ROUTE_MAP_REABILITATION)apartment.GetInstance(_Entity, isNew);
        }

        public static ROUTE_MAP_REABILITATION GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            return (ROUTE_MAP_REABILITATION)GetInstance(_Entity, primaryKey);
            return (ROUTE_MAP_REABILITATION) apartment.GetInstance(_Entity, primaryKey);
        }




		#endregion

        #region Инициализация
        protected override void Initialize()
        {
            base.Initialize();
            // Runs after base.Initialize, so this default is the last value written and overrides
            // anything the base set for Scale.
            Scale.Value = 1;
        }
        #endregion





		}
}
#pragma warning restore 1591
