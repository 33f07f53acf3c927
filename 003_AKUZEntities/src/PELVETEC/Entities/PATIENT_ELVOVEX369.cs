namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;

    using PriteTra.Description;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Expression;

    /// <summary>
    /// Классификатор льготных категорий НСИ для пациента
    /// </summary>
    [Serializable]
    public class PATIENT_ELVOVEX369 : AKUZDataObject
    {
        #region Именование полей класса

        /// <summary>Идентификатор льготной категории НСИ</summary>
        public const string aPatientElvovex369ID  = "PatientElvovex369ID";
        /// <summary>Ссылка на Прикрепление</summary>
        public const string pPatient  = "Patient";
        /// <summary>Ссылка на НСИ льготных категорий</summary>
        public const string pEhrRusElvovex369  = "EhrRusElvovex369";
        
        #endregion //Именование полей класса

        /// <summary>
        /// Описание типа объекта
        /// </summary>
        public const string ObjectDescription = "Классификатор льготных категорий НСИ для пациента";
        /// <summary>
        /// Сущность соответствующая классу
        /// </summary>
        public const string _Entity = "AKUZ.PATIENT_ELVOVEX369";

        #region Конструкторы класса

        /// <summary>
        /// Стандартный конструктор
        /// </summary> 
        public PATIENT_ELVOVEX369() : base("AKUZ.PATIENT_ELVOVEX369") 
        {
            
        }
        /// <summary>
        /// Расширенный конструктор
        /// </summary>
        protected PATIENT_ELVOVEX369( string DataName ) : base( DataName ) 
        {
            
        }
        /// <summary>
        /// Конструктор перезагрузки из XML
        /// </summary>
        protected PATIENT_ELVOVEX369(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
        {
        }
        /// <summary>
        /// Конструктор для сериализации
        /// </summary>
        protected PATIENT_ELVOVEX369( SerializationInfo info, StreamingContext context ) : base( info, context ) 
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
            // Lets the base rebuild a link record loaded by key as PATIENT_ELVOVEX369 in the apartment
            // it was asked for.
            return new PATIENT_ELVOVEX369 (od, apartment, pkValue);
        }
        /// <summary>
        /// Метод фабрики для создания объекта
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes on this.DataName rather than _Entity, so a subclass keeps its own data name
            // in new objects made from it.
            return new PATIENT_ELVOVEX369 (this.DataName);
        }
        #endregion //Ядро, методы фабрики
        #region Доступ к полям объекта
        /// <summary>
        /// Поле: Идентификатор льготной категории НСИ
        /// Guid
        ///  PK
        ///  Верхняя секция
        /// </summary>
        public GuidField PatientElvovex369ID
        {
            get
            {
                // This is the primary key and is read as a GuidField. A field of another type
                // under aPatientElvovex369ID makes the cast throw InvalidCastException.
                return (GuidField)Fields[aPatientElvovex369ID];
            }
        }
        /// <summary>
        /// Ссылка на Прикрепление
        /// объект типа <see cref="PATIENT"/>
        /// </summary>
        public PATIENT Patient
        {
            get
            {
                // Reads the field's Value and casts it to PATIENT. An unset reference yields null,
                // and a value of another type throws InvalidCastException.
                return (PATIENT)Fields[pPatient].Value;
            }
            set
            {
                // Writes straight into the field's Value, so a null here clears the patient link.
                Fields[pPatient].Value = value;
            }
        }
        /// <summary>
        /// Ссылка на НСИ льготных категорий
        /// объект типа <see cref="EHR.Entities.EHR_RUS_ELVOVEX369"/>
        /// </summary>
        public EHR.Entities.EHR_RUS_ELVOVEX369 EhrRusElvovex369
        {
            get
            {
                // The referenced category lives in EHR.Entities. A null Value comes back as null,
                // and a value of another type makes the cast throw.
                return (EHR.Entities.EHR_RUS_ELVOVEX369)Fields[pEhrRusElvovex369].Value;
            }
            set
            {
                // Assigns the category reference into the field as given. Null clears the link.
                Fields[pEhrRusElvovex369].Value = value;
            }
        }
        
        #endregion //Доступ к полям объекта
        #region Методы доступа к фабрикам объектов этого класса
        /// <summary>
        /// Получает фабрику композитов этого типа
        /// </summary>
        /// <param name="isNew">задает режим создания объекта</param>
        public static PATIENT_ELVOVEX369 GetInstance(bool isNew = true, Apartment apartment=null)
        {
            // A null apartment falls back to the shared BaseObject factory. Otherwise the link
            // record comes from the given apartment. isNew defaults to true.
            if (apartment == null)
                return (PATIENT_ELVOVEX369)BaseObject.GetInstance(_Entity, isNew);
            else
                return (PATIENT_ELVOVEX369)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Получить доступ к фабрике данного типа по его идентификатору
        /// </summary>
        /// <param name="primaryKey">первичный ключ</param>
        /// <returns>объект фабрики</returns>
        public static PATIENT_ELVOVEX369 GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A bool argument selects the isNew overload, so a key must not be passed as a bool.
            // The direct cast throws if _Entity yields another type.
            if (apartment == null)
                return (PATIENT_ELVOVEX369)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (PATIENT_ELVOVEX369)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion //Методы доступа к фабрикам объектов этого класса
        #region Ссылки на степы экспрешен
        /// <summary>
        /// Ссылка на степ <see cref="PatientElvovex369ID"/>: Идентификатор льготной категории НСИ
        /// </summary>
        public readonly static StepString siaPatientElvovex369ID = new StepString( aPatientElvovex369ID );
        /// <summary>
        /// Ссылка на степ <see cref="Patient"/>: Ссылка на Прикрепление
        /// </summary>
        public readonly static StepString sipPatient = new StepString ( pPatient );
        /// <summary>
        /// Ссылка на степ <see cref="EhrRusElvovex369"/>: Ссылка на НСИ льготных категорий
        /// </summary>
        public readonly static StepString sipEhrRusElvovex369 = new StepString ( pEhrRusElvovex369 );
        
        #endregion //Ссылки на степы экспрешен
    }
}
