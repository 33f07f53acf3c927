namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;

    using PriteTra.Description;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Expression;

    /// <summary>
    /// Отношение к пациенту
    /// </summary>
    [Serializable]
    public class IEMK_ENUM_FAMILY : AKUZDataObject
    {
        #region Именование полей класса

        /// <summary>Идентификатор записи справочника</summary>
        public const string aIemkEnumFamilyID  = "IemkEnumFamilyID";
        /// <summary>Код</summary>
        public const string aCode  = "Code";
        /// <summary>Наименование</summary>
        public const string aName  = "Name";
        
        #endregion //Именование полей класса

        /// <summary>
        /// Описание типа объекта
        /// </summary>
        public const string ObjectDescription = "Отношение к пациенту";
        /// <summary>
        /// Сущность соответствующая классу
        /// </summary>
        public const string _Entity = "AKUZ.IEMK_ENUM_FAMILY";

        #region Конструкторы класса

        /// <summary>
        /// Стандартный конструктор
        /// </summary> 
        public IEMK_ENUM_FAMILY() : base("AKUZ.IEMK_ENUM_FAMILY") 
        {
            
        }
        /// <summary>
        /// Расширенный конструктор
        /// </summary>
        protected IEMK_ENUM_FAMILY( string DataName ) : base( DataName ) 
        {
            
        }
        /// <summary>
        /// Конструктор перезагрузки из XML
        /// </summary>
        protected IEMK_ENUM_FAMILY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
        {
        }
        /// <summary>
        /// Конструктор для сериализации
        /// </summary>
        protected IEMK_ENUM_FAMILY( SerializationInfo info, StreamingContext context ) : base( info, context ) 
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
            // Lets the base build records of this list by key as IEMK_ENUM_FAMILY, bound to the
            // apartment it passes in.
            return new IEMK_ENUM_FAMILY (od, apartment, pkValue);
        }
        /// <summary>
        /// Метод фабрики для создания объекта
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Uses this.DataName, not _Entity, so an object made from a subclass keeps that
            // subclass's data name.
            return new IEMK_ENUM_FAMILY (this.DataName);
        }
        #endregion //Ядро, методы фабрики
        #region Доступ к полям объекта
        /// <summary>
        /// Поле: Идентификатор записи справочника
        /// Guid
        /// </summary>
        public GuidField IemkEnumFamilyID
        {
            get
            {
                // The identifier field must be a GuidField. Any other field type under
                // aIemkEnumFamilyID makes this cast throw InvalidCastException.
                return (GuidField)Fields[aIemkEnumFamilyID];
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
                // Code is held as an IntField, so it is compared as a number. The cast throws if
                // the field under "Code" has another type.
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
                // Looked up by aName. The const and the field name registered for the entity must
                // stay the same string.
                return (StringField)Fields[aName];
            }
        }
        
        #endregion //Доступ к полям объекта
        #region Методы доступа к фабрикам объектов этого класса
        /// <summary>
        /// Получает фабрику композитов этого типа
        /// </summary>
        /// <param name="isNew">задает режим создания объекта</param>
        public static IEMK_ENUM_FAMILY GetInstance(bool isNew = true, Apartment apartment=null)
        {
            // Without an apartment, the shared BaseObject factory serves the request. With one,
            // the apartment does. isNew defaults to true, so GetInstance() asks for a new record.
            if (apartment == null)
                return (IEMK_ENUM_FAMILY)BaseObject.GetInstance(_Entity, isNew);
            else
                return (IEMK_ENUM_FAMILY)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Получить доступ к фабрике данного типа по его идентификатору
        /// </summary>
        /// <param name="primaryKey">первичный ключ</param>
        /// <returns>объект фабрики</returns>
        public static IEMK_ENUM_FAMILY GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Overload choice rests on the argument's static type: a bool goes to the isNew
            // overload, anything else comes here as a key. The cast throws if _Entity produces
            // another type.
            if (apartment == null)
                return (IEMK_ENUM_FAMILY)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (IEMK_ENUM_FAMILY)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion //Методы доступа к фабрикам объектов этого класса
        #region Ссылки на степы экспрешен
        /// <summary>
        /// Ссылка на степ <see cref="IemkEnumFamilyID"/>: Идентификатор записи справочника
        /// </summary>
        public readonly static StepString siaIemkEnumFamilyID = new StepString( aIemkEnumFamilyID );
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
