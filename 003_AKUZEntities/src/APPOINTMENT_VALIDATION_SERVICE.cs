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
    /// Представление объекта данных "Добавочное назначение".
    /// </summary>
    [Serializable]
    public class APPOINTMENT_VALIDATION_SERVICE : AKUZDataObject
    {
        #region Constants or static fields:

        // ReSharper disable InconsistentNaming

        /// <summary>
        /// Поле объекта данных "Идентификатор записи дополнительного назначения кастомной валидации".
        /// </summary>
        public const string aAppointmentValidationServiceID = "AppointmentValidationServiceID";

        /// <summary>
        /// Поле объекта данных "Медицинские услуги".
        /// </summary>
        public const string pMedicalService = "MedicalService";

        /// <summary>
        /// Поле объекта данных "Справочник кастомных валидаций назначений".
        /// </summary>
        public const string pAppointmentValidationDictionary = "AppointmentValidationDictionary";

        /// <summary>
        /// Наименование объекта данных "Добавочное назначение".
        /// </summary>
        public const string ObjectDescription = "Добавочное назначение";

        /// <summary>
        /// Символьное представление типа сущности.
        /// </summary>
        public const string _Entity = "AKUZ.APPOINTMENT_VALIDATION_SERVICE";

        // ReSharper restore InconsistentNaming

        #endregion
        #region Constructors:
        
        #region Base Constructors:

        /// <summary>
        /// Конструктор.
        /// </summary>
        public APPOINTMENT_VALIDATION_SERVICE() : base("AKUZ.APPOINTMENT_VALIDATION_SERVICE")
        {
        }

        /// <summary>
        /// Конструктор.
        ///</summary>
        ///<param name="DataName">Имя объекта данных</param>
        protected APPOINTMENT_VALIDATION_SERVICE(String DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор.
        ///</summary>
        ///<param name="od">Описатель объекта данных.</param>
        ///<param name="apartment">Квартира, в которой будет создан объект данных.</param>
        ///<param name="pkValue">Значение первичного ключа.</param>
        protected APPOINTMENT_VALIDATION_SERVICE(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue) {}

        /// <summary>
        /// Конструктор.
        ///</summary>
        ///<param name="info">Объект SerializationInfo.</param>
        ///<param name="context">Объект StreamingContext.</param>
        protected APPOINTMENT_VALIDATION_SERVICE(SerializationInfo info, StreamingContext context) : base(info, context) {}

        /// <summary>
        /// Создать экземпляр объекта данных.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Factory hook. It makes the base class create this concrete type, so the casts in
            // GetInstance succeed.
            return new APPOINTMENT_VALIDATION_SERVICE(od, apartment, pkValue);
        }

        #endregion

        /// <summary>
        /// Создать экземпляр объекта данных.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Copies take this instance's DataName, so a derived class keeps its own data name.
            return new APPOINTMENT_VALIDATION_SERVICE(DataName);
        }

        #endregion
        #region Properties:
        #region Fields:

        /// <summary>
        /// Поле данных "Идентификатор записи дополнительного назначения кастомной валидации".
        /// </summary>
        public GuidField AppointmentValidationServiceID
        {
            get
            {
                // There is no setter, so the identifier is reached through the returned GuidField.
                // The cast throws if the description declares another type.
                return (GuidField) Fields[aAppointmentValidationServiceID];
            }
        }

        #endregion
        #region Entities:

        /// <summary>
        /// Поле данных "Связанный с этим объектом экземпляр объекта данных медицинские услуги".
        /// </summary>
        public MEDICAL_SERVICE MedicalService
        {
            get
            {
                // The added service that comes with the parent validation. Null when none is
                // linked, because a null Value casts to null.
                return (MEDICAL_SERVICE) Fields[pMedicalService].Value;
            }
            set
            {
                // The getter casts to MEDICAL_SERVICE, so assigning any other type breaks later
                // reads.
                Fields[pMedicalService].Value = value;
            }
        }

        /// <summary>
        /// Поле данных "Связанный с этим объектом экземпляр объекта данных справочник кастомных валидаций назначений".
        /// </summary>
        public APPOINTMENT_VALIDATION_DICTIONARY AppointmentValidationDictionary
        {
            get
            {
                // Back-reference to the owning validation record, whose
                // AppointmentValidationServices list holds this row. Null while the row is
                // detached.
                return (APPOINTMENT_VALIDATION_DICTIONARY) Fields[pAppointmentValidationDictionary].Value;
            }
            set
            {
                // Setting this alone does not add the row to the parent's ChildList. That list is
                // a separate field on the parent.
                Fields[pAppointmentValidationDictionary].Value = value;
            }
        }

        #endregion
        #endregion
        #region Static:

        /// <summary>
        /// Получить новый или созданный в указанном хранилище экземпляр объекта данных "Добавочное назначение".
        /// </summary>
        /// <param name="isNew">Признак, создавать ли новый экземпляр объекта,
        /// если таковой не найден.</param>
        /// <param name="apartment">Квартира, в которой используется либо создается
        /// экземпляр объекта данных "Добавочное назначение".</param>
        public static APPOINTMENT_VALIDATION_SERVICE GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            // A null apartment uses the base class's static lookup by _Entity. Otherwise the given
            // apartment resolves or creates the instance.
            if (apartment == null)
                return (APPOINTMENT_VALIDATION_SERVICE) GetInstance(_Entity, isNew);
            // Keep isNew at its default and pass the apartment by name. A positional Apartment
            // alone binds to the primaryKey overload.
            return (APPOINTMENT_VALIDATION_SERVICE) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить созданный в указанном хранилище экземпляр объекта данных "Добавочное назначение".
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа экземпляра объекта данных.</param>
        /// <param name="apartment">Квартира, в которой используется экземпляр объекта данных
        /// "Добавочное назначение".</param>
        public static APPOINTMENT_VALIDATION_SERVICE GetInstance(Object primaryKey, Apartment apartment = null)
        {
            // GetInstance(null) binds here because null cannot convert to Boolean.
            if (apartment == null)
                return (APPOINTMENT_VALIDATION_SERVICE) GetInstance(_Entity, primaryKey);
            // The cast throws InvalidCastException if the apartment returns an object of another
            // type.
            return (APPOINTMENT_VALIDATION_SERVICE) apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion
        #region Static Expressions:

        /// <summary>
        /// Поле объекта данных "Добавочное назначение".
        /// Идентификатор записи дополнительного назначения кастомной валидации.
        /// </summary>
        public static readonly StepString siaAppointmentValidationServiceID = new StepString(aAppointmentValidationServiceID);

        /// <summary>
        /// Поле объекта данных "Добавочное назначение".
        /// Связанное поле объекта данных "Медицинские услуги".
        /// </summary>
        public static readonly StepString sipMedicalService = new StepString(pMedicalService);

        /// <summary>
        /// Поле объекта данных "Добавочное назначение".
        /// Связанное поле объекта данных "Справочник кастомных валидаций назначений".
        /// </summary>
        public static readonly StepString sipAppointmentValidationDictionary = new StepString(pAppointmentValidationDictionary);
        
        #endregion
    }
}
