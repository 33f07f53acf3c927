namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;

    using PriteTra.Description;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Expression;

    /// <summary>
    /// Монитор очереди к врачу
    /// </summary>
    [Serializable]
    public class VITAQUEUE_SINGLE_MONITOR : INDICATOR_SMALL_PANEL
    {
        #region Именование полей класса

        /// <summary>Очередь RabbitMQ</summary>
        public const string aRabbitQueue  = "RabbitQueue";
        /// <summary>имя очереди</summary>
        public const string aName  = "Name";
        
        #endregion //Именование полей класса

        /// <summary>
        /// Описание типа объекта
        /// </summary>
        public const string ObjectDescription = "Монитор очереди к врачу";
        /// <summary>
        /// Сущность соответствующая классу
        /// </summary>
        public const string _Entity = "AKUZ.VITAQUEUE_SINGLE_MONITOR";

        #region Конструкторы класса

        /// <summary>
        /// Стандартный конструктор
        /// </summary> 
        public VITAQUEUE_SINGLE_MONITOR() : base("AKUZ.VITAQUEUE_SINGLE_MONITOR") 
        {
            
        }
        /// <summary>
        /// Расширенный конструктор
        /// </summary>
        protected VITAQUEUE_SINGLE_MONITOR( string DataName ) : base( DataName ) 
        {
            
        }
        /// <summary>
        /// Конструктор перезагрузки из XML
        /// </summary>
        protected VITAQUEUE_SINGLE_MONITOR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
        {
        }
        /// <summary>
        /// Конструктор для сериализации
        /// </summary>
        protected VITAQUEUE_SINGLE_MONITOR( SerializationInfo info, StreamingContext context ) : base( info, context ) 
        {
            
        }
        #endregion //Конструкторы класса
        #region Ядро, методы фабрики
        /// <summary>
        /// Метод фабрики для создания объекта
        /// с указанной квартирой
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Rebuilds the object from the description, apartment and key passed in by the base,
            // so a monitor loaded by key comes back as this type and not as the base panel type.
            return new VITAQUEUE_SINGLE_MONITOR (od, apartment, pkValue);
        }
        /// <summary>
        /// Метод фабрики для создания объекта
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes on this object's DataName instead of _Entity, so a subclass built with its
            // own data name keeps that name in the copies made here.
            return new VITAQUEUE_SINGLE_MONITOR (this.DataName);
        }
        #endregion //Ядро, методы фабрики
        #region Доступ к полям объекта
        /// <summary>
        /// Поле: Очередь RabbitMQ
        /// String
        /// </summary>
        public StringField RabbitQueue
        {
            get
            {
                // The key must match the field name registered for the entity. The cast throws
                // InvalidCastException if that field is not a StringField.
                return (StringField)Fields[aRabbitQueue];
            }
        }
        /// <summary>
        /// Поле: имя очереди
        /// String
        /// </summary>
        public StringField Name
        {
            get
            {
                // Same rule as RabbitQueue: the key is aName, and the field must be a StringField.
                return (StringField)Fields[aName];
            }
        }
        
        #endregion //Доступ к полям объекта
        #region Методы доступа к фабрикам объектов этого класса
        /// <summary>
        /// Получает фабрику композитов этого типа
        /// </summary>
        /// <param name="isNew">задает режим создания объекта</param>
        public static VITAQUEUE_SINGLE_MONITOR GetInstance(bool isNew = true, Apartment apartment=null)
        {
            // With no apartment, the shared BaseObject factory is used. Otherwise the object comes
            // from the given apartment. The direct cast throws if _Entity yields another type.
            if (apartment == null)
                return (VITAQUEUE_SINGLE_MONITOR)BaseObject.GetInstance(_Entity, isNew);
            else
                return (VITAQUEUE_SINGLE_MONITOR)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Получить доступ к фабрике данного типа по его идентификатору
        /// </summary>
        /// <param name="primaryKey">первичный ключ</param>
        /// <returns>объект фабрики</returns>
        public static VITAQUEUE_SINGLE_MONITOR GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool argument binds to the isNew overload, so a key held in a bool-typed variable
            // never reaches this one. Keys of any other type land here.
            if (apartment == null)
                return (VITAQUEUE_SINGLE_MONITOR)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (VITAQUEUE_SINGLE_MONITOR)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion //Методы доступа к фабрикам объектов этого класса
        #region Ссылки на степы экспрешен
        /// <summary>
        /// Ссылка на степ <see cref="RabbitQueue"/>: Очередь RabbitMQ
        /// </summary>
        public readonly static StepString siaRabbitQueue = new StepString( aRabbitQueue );
        /// <summary>
        /// Ссылка на степ <see cref="Name"/>: имя очереди
        /// </summary>
        public readonly static StepString siaName = new StepString( aName );
        
        #endregion //Ссылки на степы экспрешен
    }
}
