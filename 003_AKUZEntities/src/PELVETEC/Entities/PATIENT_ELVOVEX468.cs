namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;

    using PriteTra.Description;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Expression;

    /// <summary>
    /// Социальные статусы по НСИ пациента
    /// </summary>
    [Serializable]
    public class PATIENT_ELVOVEX468 : AKUZDataObject
    {
        #region Именование полей класса

        /// <summary>Идентификатор записи</summary>
        public const string aPatientElvovex468ID  = "PatientElvovex468ID";
        /// <summary>Ссылка на Прикрепление</summary>
        public const string pPatient  = "Patient";
        /// <summary>Ссылка на НСИ - Социальные статусы</summary>
        public const string pEhrRusElvovex468  = "EhrRusElvovex468";
        
        #endregion //Именование полей класса

        /// <summary>
        /// Описание типа объекта
        /// </summary>
        public const string ObjectDescription = "Социальные статусы по НСИ пациента";
        /// <summary>
        /// Сущность соответствующая классу
        /// </summary>
        public const string _Entity = "AKUZ.PATIENT_ELVOVEX468";

        #region Конструкторы класса

        /// <summary>
        /// Стандартный конструктор
        /// </summary> 
        public PATIENT_ELVOVEX468() : base("AKUZ.PATIENT_ELVOVEX468") 
        {
            
        }
        /// <summary>
        /// Расширенный конструктор
        /// </summary>
        protected PATIENT_ELVOVEX468( string DataName ) : base( DataName ) 
        {
            
        }
        /// <summary>
        /// Конструктор перезагрузки из XML
        /// </summary>
        protected PATIENT_ELVOVEX468(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
        {
        }
        /// <summary>
        /// Конструктор для сериализации
        /// </summary>
        protected PATIENT_ELVOVEX468( SerializationInfo info, StreamingContext context ) : base( info, context ) 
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
            // Lets the base rebuild a social-status link loaded by key as PATIENT_ELVOVEX468, tied to
            // the apartment it passes in.
            return new PATIENT_ELVOVEX468 (od, apartment, pkValue);
        }
        /// <summary>
        /// Метод фабрики для создания объекта
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Keeps this object's DataName instead of _Entity, so a subclass's data name carries
            // into objects made here.
            return new PATIENT_ELVOVEX468 (this.DataName);
        }
        #endregion //Ядро, методы фабрики
        #region Доступ к полям объекта
        /// <summary>
        /// Поле: Идентификатор записи
        /// Guid
        ///  PK
        ///  Верхняя секция
        /// </summary>
        public GuidField PatientElvovex468ID
        {
            get
            {
                // The primary key is read as a GuidField. If the field under aPatientElvovex468ID is
                // another type, the cast throws InvalidCastException.
                return (GuidField)Fields[aPatientElvovex468ID];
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
                // Casts the field's Value to PATIENT. An unset link gives null, and a value of
                // another type throws InvalidCastException.
                return (PATIENT)Fields[pPatient].Value;
            }
            set
            {
                // Stores the reference as given, so assigning null removes the patient from this
                // record.
                Fields[pPatient].Value = value;
            }
        }
        /// <summary>
        /// Ссылка на НСИ - Социальные статусы
        /// объект типа <see cref="EHR.Entities.EHR_RUS_ELVOVEX468"/>
        /// </summary>
        public EHR.Entities.EHR_RUS_ELVOVEX468 EhrRusElvovex468
        {
            get
            {
                // The referenced status type is EHR.Entities.EHR_RUS_ELVOVEX468. Null comes back as
                // null, and a value of another type makes the cast throw.
                return (EHR.Entities.EHR_RUS_ELVOVEX468)Fields[pEhrRusElvovex468].Value;
            }
            set
            {
                // Writes the status reference straight into the field's Value. Null clears it.
                Fields[pEhrRusElvovex468].Value = value;
            }
        }
        
        #endregion //Доступ к полям объекта
        #region Методы доступа к фабрикам объектов этого класса
        /// <summary>
        /// Получает фабрику композитов этого типа
        /// </summary>
        /// <param name="isNew">задает режим создания объекта</param>
        public static PATIENT_ELVOVEX468 GetInstance(bool isNew = true, Apartment apartment=null)
        {
            // Without an apartment, the shared BaseObject factory answers. With one, the object is
            // taken from that apartment. GetInstance() with no arguments asks for a new record.
            if (apartment == null)
                return (PATIENT_ELVOVEX468)BaseObject.GetInstance(_Entity, isNew);
            else
                return (PATIENT_ELVOVEX468)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Получить доступ к фабрике данного типа по его идентификатору
        /// </summary>
        /// <param name="primaryKey">первичный ключ</param>
        /// <returns>объект фабрики</returns>
        public static PATIENT_ELVOVEX468 GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Static argument type picks the overload: a bool goes to isNew, other keys come here.
            // The direct cast throws if the entity produces another type.
            if (apartment == null)
                return (PATIENT_ELVOVEX468)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (PATIENT_ELVOVEX468)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion //Методы доступа к фабрикам объектов этого класса
        #region Ссылки на степы экспрешен
        /// <summary>
        /// Ссылка на степ <see cref="PatientElvovex468ID"/>: Идентификатор записи
        /// </summary>
        public readonly static StepString siaPatientElvovex468ID = new StepString( aPatientElvovex468ID );
        /// <summary>
        /// Ссылка на степ <see cref="Patient"/>: Ссылка на Прикрепление
        /// </summary>
        public readonly static StepString sipPatient = new StepString ( pPatient );
        /// <summary>
        /// Ссылка на степ <see cref="EhrRusElvovex468"/>: Ссылка на НСИ - Социальные статусы
        /// </summary>
        public readonly static StepString sipEhrRusElvovex468 = new StepString ( pEhrRusElvovex468 );
        
        #endregion //Ссылки на степы экспрешен
    }
}
