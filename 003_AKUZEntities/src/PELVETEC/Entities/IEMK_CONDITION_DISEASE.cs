namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;

    using PriteTra.Description;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Expression;

    /// <summary>
    /// Обстоятельства возникновения заболевания
    /// </summary>
    [Serializable]
    public class IEMK_CONDITION_DISEASE : AKUZDataObject
    {
        #region Именование полей класса

        /// <summary>Идентификатор записи справочника</summary>
        public const string aIemkConditionDiseaseID  = "IemkConditionDiseaseID";
        /// <summary>Код</summary>
        public const string aCode  = "Code";
        /// <summary>Наименование</summary>
        public const string aName  = "Name";
        
        #endregion //Именование полей класса

        /// <summary>
        /// Описание типа объекта
        /// </summary>
        public const string ObjectDescription = "Обстоятельства возникновения заболевания";
        /// <summary>
        /// Сущность соответствующая классу
        /// </summary>
        public const string _Entity = "AKUZ.IEMK_CONDITION_DISEASE";

        #region Конструкторы класса

        /// <summary>
        /// Стандартный конструктор
        /// </summary> 
        public IEMK_CONDITION_DISEASE() : base("AKUZ.IEMK_CONDITION_DISEASE") 
        {
            
        }
        /// <summary>
        /// Расширенный конструктор
        /// </summary>
        protected IEMK_CONDITION_DISEASE( string DataName ) : base( DataName ) 
        {
            
        }
        /// <summary>
        /// Конструктор перезагрузки из XML
        /// </summary>
        protected IEMK_CONDITION_DISEASE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
        {
        }
        /// <summary>
        /// Конструктор для сериализации
        /// </summary>
        protected IEMK_CONDITION_DISEASE( SerializationInfo info, StreamingContext context ) : base( info, context ) 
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
            // Used when loading by key, so a record of this list comes back as
            // IEMK_CONDITION_DISEASE with the caller's apartment kept.
            return new IEMK_CONDITION_DISEASE (od, apartment, pkValue);
        }
        /// <summary>
        /// Метод фабрики для создания объекта
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Copies this object's DataName rather than _Entity, so a subclass keeps its own data
            // name when the base asks for a fresh object.
            return new IEMK_CONDITION_DISEASE (this.DataName);
        }
        #endregion //Ядро, методы фабрики
        #region Доступ к полям объекта
        /// <summary>
        /// Поле: Идентификатор записи справочника
        /// Guid
        /// </summary>
        public GuidField IemkConditionDiseaseID
        {
            get
            {
                // The record identifier is read as a GuidField. The field named by
                // aIemkConditionDiseaseID must hold that field type, or the cast throws
                // InvalidCastException.
                return (GuidField)Fields[aIemkConditionDiseaseID];
            }
        }
        /// <summary>
        /// Поле: Код
        /// Int
        /// </summary>
        public IntField Code
        {
            get
            {
                // Code is an IntField, not a string. Comparisons and lookups on it are numeric,
                // and a field of another type under "Code" makes this cast throw.
                return (IntField)Fields[aCode];
            }
        }
        /// <summary>
        /// Поле: Наименование
        /// String
        /// </summary>
        public StringField Name
        {
            get
            {
                // The key is the const aName. Renaming the const without renaming the field breaks
                // this lookup.
                return (StringField)Fields[aName];
            }
        }
        
        #endregion //Доступ к полям объекта
        #region Методы доступа к фабрикам объектов этого класса
        /// <summary>
        /// Получает фабрику композитов этого типа
        /// </summary>
        /// <param name="isNew">задает режим создания объекта</param>
        public static IEMK_CONDITION_DISEASE GetInstance(bool isNew = true, Apartment apartment=null)
        {
            // A null apartment falls back to the shared BaseObject factory. A given apartment
            // supplies the object instead. isNew defaults to true, so a call with no arguments
            // asks for a new record.
            if (apartment == null)
                return (IEMK_CONDITION_DISEASE)BaseObject.GetInstance(_Entity, isNew);
            else
                return (IEMK_CONDITION_DISEASE)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Получить доступ к фабрике данного типа по его идентификатору
        /// </summary>
        /// <param name="primaryKey">первичный ключ</param>
        /// <returns>объект фабрики</returns>
        public static IEMK_CONDITION_DISEASE GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool argument picks the isNew overload, so a primary key held as bool never
            // reaches here. The direct cast throws if the entity yields another type.
            if (apartment == null)
                return (IEMK_CONDITION_DISEASE)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (IEMK_CONDITION_DISEASE)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion //Методы доступа к фабрикам объектов этого класса
        #region Ссылки на степы экспрешен
        /// <summary>
        /// Ссылка на степ <see cref="IemkConditionDiseaseID"/>: Идентификатор записи справочника
        /// </summary>
        public readonly static StepString siaIemkConditionDiseaseID = new StepString( aIemkConditionDiseaseID );
        /// <summary>
        /// Ссылка на степ <see cref="Code"/>: Код
        /// </summary>
        public readonly static StepString siaCode = new StepString( aCode );
        /// <summary>
        /// Ссылка на степ <see cref="Name"/>: Наименование
        /// </summary>
        public readonly static StepString siaName = new StepString( aName );
        
        #endregion //Ссылки на степы экспрешен
    }
}
