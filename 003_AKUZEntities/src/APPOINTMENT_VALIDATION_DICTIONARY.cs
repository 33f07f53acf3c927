namespace AKUZ.Entities
{
using System;
using PriteTra.Expression;
using EHR.Entities;
using STOR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VMP.Entities;
using PriteTra.Common;
using System.Runtime.Serialization;
    /// <summary>
    /// Представление объекта данных "Справочник кастомных валидаций назначений".
    /// </summary>
    [Serializable]
    public class APPOINTMENT_VALIDATION_DICTIONARY : AKUZDataObject
    {
        #region Constants or static fields:

        // ReSharper disable InconsistentNaming

        /// <summary>
        /// Поле объекта данных "Справочник кастомных валидаций назначений".
        /// Идентификатор записи справочника кастомных валидаций назначений.
        /// </summary>
        public const string aAppointmentValidationDictionaryID = "AppointmentValidationDictionaryID";

        /// <summary>
        /// Поле объекта данных "Наименование валидации".
        /// </summary>
        public const string aName = "Name";

        /// <summary>
        /// Поле объекта данных "Выражение дополнительной валидации".
        /// </summary>
        public const string aLexem = "Lexem";

        /// <summary>
        /// Поле объекта данных "Подразделение МО".
        /// </summary>
        public const string pLpuMain = "LpuMain";

        /// <summary>
        /// Поле объекта данных "Справочник кастомных валидаций назначений".
        /// Связанное поле объекта данных "Медицинские услуги".
        /// </summary>
        public const string pMedicalService = "MedicalService";

        /// <summary>
        /// Поле объекта данных "Справочник кастомных валидаций назначений".
        /// Связанное дочернее поле объекта данных "Добавочные назначения".
        /// </summary>
        public const string cAppointmentValidationServices = "AppointmentValidationServices";

        /// <summary>
        /// Наименование объекта данных "Справочник кастомных валидаций назначений".
        /// </summary>
        public const string ObjectDescription = "Справочник кастомных валидаций назначений";

        /// <summary>
        /// Символьное представление типа сущности.
        /// </summary>
        public const string _Entity = "AKUZ.APPOINTMENT_VALIDATION_DICTIONARY";

        // ReSharper restore InconsistentNaming

        #endregion
        #region Constructors:
        
        #region Base Constructors:

        /// <summary>
        /// Конструктор.
        /// </summary>
        public APPOINTMENT_VALIDATION_DICTIONARY() : base("AKUZ.APPOINTMENT_VALIDATION_DICTIONARY")
        {
        }

        /// <summary>
        /// Конструктор.
        ///</summary>
        ///<param name="DataName">Имя объекта данных</param>
        protected APPOINTMENT_VALIDATION_DICTIONARY(String DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор.
        ///</summary>
        ///<param name="od">Описатель объекта данных.</param>
        ///<param name="apartment">Квартира, в которой будет создан объект данных.</param>
        ///<param name="pkValue">Значение первичного ключа.</param>
        protected APPOINTMENT_VALIDATION_DICTIONARY(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue) {}

        /// <summary>
        /// Конструктор.
        ///</summary>
        ///<param name="info">Объект SerializationInfo.</param>
        ///<param name="context">Объект StreamingContext.</param>
        protected APPOINTMENT_VALIDATION_DICTIONARY(SerializationInfo info, StreamingContext context) : base(info, context) {}

        /// <summary>
        /// Создать экземпляр объекта данных.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Factory hook. It makes the base class produce this concrete type, so Initialize and
            // the typed accessors run on instances of it.
            return new APPOINTMENT_VALIDATION_DICTIONARY(od, apartment, pkValue);
        }

        #endregion

        /// <summary>
        /// Создать экземпляр объекта данных.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Keeps this instance's DataName, so a derived class built under its own name keeps it
            // in new copies.
            return new APPOINTMENT_VALIDATION_DICTIONARY(DataName);
        }

        #endregion
        #region Properties:
        #region Fields:

        /// <summary>
        /// Поле данных "Идентификатор записи справочника кастомных валидаций назначений".
        /// </summary>
        public GuidField AppointmentValidationDictionaryID
        {
            get
            {
                // Read-only accessor: the identifier is changed through the returned GuidField. A
                // field of another type in the description makes the cast throw.
                return (GuidField) Fields[aAppointmentValidationDictionaryID];
            }
        }

        /// <summary>
        /// Поле данных "Наименование валидации".
        /// </summary>
        public StringField Name
        {
            get
            {
                // The validation name is text. With no setter, it is edited through the returned
                // StringField.
                return (StringField) Fields[aName];
            }
        }

        /// <summary>
        /// Поле данных "Выражение дополнительной валидации".
        /// </summary>
        public StringField Lexem
        {
            get
            {
                // Lexem holds the added validation expression as plain text. Nothing in this class
                // parses or checks it on read or write.
                return (StringField) Fields[aLexem];
            }
        }

        #endregion
        #region Entities:

        /// <summary>
        /// Поле данных "Связанный с этим объектом экземпляр объекта данных подразделение мо".
        /// </summary>
        public LPU_MAIN LpuMain
        {
            get
            {
                // A null Value casts to null. Since Initialize assigns this field, a null here
                // means LocalConfiguration.LpuMain was null or the value was replaced later.
                return (LPU_MAIN) Fields[pLpuMain].Value;
            }
            set
            {
                // Assigning after initialisation replaces the unit taken from LocalConfiguration,
                // and the default is not restored.
                Fields[pLpuMain].Value = value;
            }
        }

        /// <summary>
        /// Поле данных "Связанный с этим объектом экземпляр объекта данных медицинские услуги".
        /// </summary>
        public MEDICAL_SERVICE MedicalService
        {
            get
            {
                // The service this validation applies to. Null when no service is linked.
                return (MEDICAL_SERVICE) Fields[pMedicalService].Value;
            }
            set
            {
                // Storing anything other than a MEDICAL_SERVICE makes the getter's cast throw.
                Fields[pMedicalService].Value = value;
            }
        }

        #endregion
        #region Collections:

        /// <summary>
        /// Поле данных "Связанный с этим объектом список объектов данных добавочные назначения".
        /// </summary>
        public ChildList AppointmentValidationServices
        {
            get
            {
                // Returns the ChildList held in Fields itself, not a copy. There is no setter, so
                // the list is edited in place and never replaced. Child rows point back through
                // APPOINTMENT_VALIDATION_SERVICE.AppointmentValidationDictionary.
                return (ChildList) Fields[cAppointmentValidationServices];
            }
        }

        #endregion
        #endregion
        #region Static:

        /// <summary>
        /// Получить новый или созданный в указанном хранилище экземпляр объекта данных "Справочник кастомных валидаций назначений".
        /// </summary>
        /// <param name="isNew">Признак, создавать ли новый экземпляр объекта,
        /// если таковой не найден.</param>
        /// <param name="apartment">Квартира, в которой используется либо создается
        /// экземпляр объекта данных "Справочник кастомных валидаций назначений".</param>
        public static APPOINTMENT_VALIDATION_DICTIONARY GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            // With no apartment, the base class's static lookup by _Entity is used. Otherwise the
            // given apartment handles it.
            if (apartment == null)
                return (APPOINTMENT_VALIDATION_DICTIONARY) GetInstance(_Entity, isNew);
            // Name the apartment argument when keeping the default isNew. A lone positional
            // Apartment binds to the primaryKey overload.
            return (APPOINTMENT_VALIDATION_DICTIONARY) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить созданный в указанном хранилище экземпляр объекта данных "Справочник кастомных валидаций назначений".
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа экземпляра объекта данных.</param>
        /// <param name="apartment">Квартира, в которой используется экземпляр объекта данных
        /// "Справочник кастомных валидаций назначений".</param>
        public static APPOINTMENT_VALIDATION_DICTIONARY GetInstance(Object primaryKey, Apartment apartment = null)
        {
            // Any argument that cannot convert to Boolean binds here, null included, because null
            // has no conversion to Boolean.
            if (apartment == null)
                return (APPOINTMENT_VALIDATION_DICTIONARY) GetInstance(_Entity, primaryKey);
            // The cast throws if the apartment returns a different type for _Entity.
            return (APPOINTMENT_VALIDATION_DICTIONARY) apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion
        #region Virtuals:

        /// <summary>
        /// Инициализировать экземпляр объекта данных.
        /// </summary>
        protected override void Initialize()
        {
            // The base initialisation runs first, so the unit assigned below is applied after it
            // and is not replaced by whatever the base sets up.
            base.Initialize();

            // Each initialised record starts bound to the locally configured unit. To store a
            // validation for another unit, assign LpuMain afterwards.
            LpuMain = LocalConfiguration.LpuMain;
        }

        #endregion
        #region Static Expressions:

        /// <summary>
        /// Поле объекта данных "Справочник кастомных валидаций назначений".
        /// Идентификатор записи справочника кастомных валидаций назначений.
        /// </summary>
        public static readonly StepString siaAppointmentValidationDictionaryID = new StepString(aAppointmentValidationDictionaryID);

        /// <summary>
        /// Поле объекта данных "Наименование валидации".
        /// </summary>
        public static readonly StepString siaName = new StepString(aName);

        /// <summary>
        /// Поле объекта данных "Выражение дополнительной валидации".
        /// </summary>
        public static readonly StepString siaLexem = new StepString(aLexem);
        
        /// <summary>
        /// Поле объекта данных "Справочник кастомных валидаций назначений".
        /// Связанное поле объекта данных "Подразделение МО".
        /// </summary>
        public static readonly StepString sipLpuMain = new StepString(pLpuMain);

        /// <summary>
        /// Поле объекта данных "Справочник кастомных валидаций назначений".
        /// Связанное поле объекта данных "Медицинские услуги".
        /// </summary>
        public static readonly StepString sipMedicalService = new StepString(pMedicalService);

        /// <summary>
        /// Поле объекта данных "Справочник кастомных валидаций назначений".
        /// Связанное дочернее поле объекта данных "Добавочные назначения".
        /// </summary>
        public static readonly StepString sicAppointmentValidationServices = new StepString(cAppointmentValidationServices);
        
        #endregion
    }
}
