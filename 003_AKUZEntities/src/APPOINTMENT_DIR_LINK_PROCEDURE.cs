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
    /// Представление объекта данных "Связь справочника назначений с процедурами".
    /// </summary>
    [Serializable]
    public class APPOINTMENT_DIR_LINK_PROCEDURE : AKUZDataObject
    {
        #region Constants or static fields:

        // ReSharper disable InconsistentNaming

        /// <summary>
        /// Поле объекта данных "Связь справочника назначений с процедурами".
        /// Идентификатор связи справочника назначений с функциональной диагностикой.
        /// </summary>
        public const string aAppointmentDirLinkProcedureID = "AppointmentDirLinkProcedureID";

        /// <summary>
        /// Поле объекта данных "Связь справочника назначений с процедурами".
        /// Связанное поле объекта данных "Процедура".
        /// </summary>
        public const string pProcedurer = "Procedurer";

        /// <summary>
        /// Поле объекта данных "Связь справочника назначений с процедурами".
        /// Связанное поле объекта данных "Справочник назначений".
        /// </summary>
        public const string pAppointmentDictionary = "AppointmentDictionary";

        /// <summary>
        /// Наименование объекта данных "Связь справочника назначений с процедурами".
        /// </summary>
        public const string ObjectDescription = "Связь справочника назначений с процедурами";

        /// <summary>
        /// Символьное представление типа сущности.
        /// </summary>
        public const string _Entity = "AKUZ.APPOINTMENT_DIR_LINK_PROCEDURE";

        // ReSharper restore InconsistentNaming

        #endregion
        #region Constructors:
        
        #region Base Constructors:

        /// <summary>
        /// Конструктор.
        /// </summary>
        public APPOINTMENT_DIR_LINK_PROCEDURE() : base("AKUZ.APPOINTMENT_DIR_LINK_PROCEDURE")
        {
        }

        /// <summary>
        /// Конструктор.
        ///</summary>
        ///<param name="DataName">Имя объекта данных</param>
        protected APPOINTMENT_DIR_LINK_PROCEDURE(String DataName) : base(DataName)
        {
        }

        /// <summary>
        /// Конструктор.
        ///</summary>
        ///<param name="od">Описатель объекта данных.</param>
        ///<param name="apartment">Квартира, в которой будет создан объект данных.</param>
        ///<param name="pkValue">Значение первичного ключа.</param>
        protected APPOINTMENT_DIR_LINK_PROCEDURE(IObjectDescription od, Apartment apartment, Object pkValue)
            : base(od, apartment, pkValue) {}

        /// <summary>
        /// Конструктор.
        ///</summary>
        ///<param name="info">Объект SerializationInfo.</param>
        ///<param name="context">Объект StreamingContext.</param>
        protected APPOINTMENT_DIR_LINK_PROCEDURE(SerializationInfo info, StreamingContext context) : base(info, context) {}

        /// <summary>
        /// Создать экземпляр объекта данных.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Factory hook. The base class gets instances of this concrete type, so the casts in
            // the accessors and in GetInstance hold.
            return new APPOINTMENT_DIR_LINK_PROCEDURE(od, apartment, pkValue);
        }

        #endregion

        /// <summary>
        /// Создать экземпляр объекта данных.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Reuses the current DataName, so a subclass created under a different data name keeps
            // it.
            return new APPOINTMENT_DIR_LINK_PROCEDURE(DataName);
        }

        #endregion
        #region Properties:
        #region Fields:

        /// <summary>
        /// Поле данных "Идентификатор связи справочника назначений с функциональной диагностикой".
        /// </summary>
        public GuidField AppointmentDirLinkProcedureID
        {
            get
            {
                // There is no setter, so the identifier is read and written through the returned
                // GuidField. The cast throws if the description declares another field type.
                return (GuidField) Fields[aAppointmentDirLinkProcedureID];
            }
        }

        #endregion
        #region Entities:

        /// <summary>
        /// Поле данных "Связанный с этим объектом экземпляр объекта данных процедура".
        /// </summary>
        public PROCEDURE Procedurer
        {
            get
            {
                // The constant is spelled "Procedurer", and the description field must use the
                // same spelling or this lookup fails. A null Value casts to null.
                return (PROCEDURE) Fields[pProcedurer].Value;
            }
            set
            {
                // Only a PROCEDURE, or null, can be read back by the getter. Storing any other
                // type makes the later cast throw.
                Fields[pProcedurer].Value = value;
            }
        }

        /// <summary>
        /// Поле данных "Связанный с этим объектом экземпляр объекта данных справочник назначений".
        /// </summary>
        public APPOINTMENT_DICTIONARY AppointmentDictionary
        {
            get
            {
                // Returns null until the row is tied to an appointment dictionary entry. Callers
                // must check before dereferencing.
                return (APPOINTMENT_DICTIONARY) Fields[pAppointmentDictionary].Value;
            }
            set
            {
                // Writes through the same Fields entry that sipAppointmentDictionary names in
                // expressions.
                Fields[pAppointmentDictionary].Value = value;
            }
        }

        #endregion
        #endregion
        #region Static:

        /// <summary>
        /// Получить новый или созданный в указанном хранилище экземпляр объекта данных "Связь справочника назначений с процедурами".
        /// </summary>
        /// <param name="isNew">Признак, создавать ли новый экземпляр объекта,
        /// если таковой не найден.</param>
        /// <param name="apartment">Квартира, в которой используется либо создается
        /// экземпляр объекта данных "Связь справочника назначений с процедурами".</param>
        public static APPOINTMENT_DIR_LINK_PROCEDURE GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            // A null apartment falls back to the base class's static lookup by _Entity. Otherwise
            // the given apartment resolves or creates the instance.
            if (apartment == null)
                return (APPOINTMENT_DIR_LINK_PROCEDURE) GetInstance(_Entity, isNew);
            // Pass the apartment by name when keeping the default isNew. A single positional
            // Apartment argument binds to the primaryKey overload.
            return (APPOINTMENT_DIR_LINK_PROCEDURE) apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить созданный в указанном хранилище экземпляр объекта данных "Связь справочника назначений с процедурами".
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа экземпляра объекта данных.</param>
        /// <param name="apartment">Квартира, в которой используется экземпляр объекта данных
        /// "Связь справочника назначений с процедурами".</param>
        public static APPOINTMENT_DIR_LINK_PROCEDURE GetInstance(Object primaryKey, Apartment apartment = null)
        {
            // GetInstance(null) lands here, not in the Boolean overload, because null has no
            // conversion to Boolean.
            if (apartment == null)
                return (APPOINTMENT_DIR_LINK_PROCEDURE) GetInstance(_Entity, primaryKey);
            // The cast throws InvalidCastException if the apartment returns an object of another
            // type for _Entity.
            return (APPOINTMENT_DIR_LINK_PROCEDURE) apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion
        #region Static Expressions:

        /// <summary>
        /// Поле объекта данных "Связь справочника назначений с процедурами".
        /// Идентификатор связи справочника назначений с функциональной диагностикой.
        /// </summary>
        public static readonly StepString siaAppointmentDirLinkProcedureID = new StepString(aAppointmentDirLinkProcedureID);

        /// <summary>
        /// Поле объекта данных "Связь справочника назначений с процедурами".
        /// Связанное поле объекта данных "Процедура".
        /// </summary>
        public static readonly StepString sipProcedurer = new StepString(pProcedurer);

        /// <summary>
        /// Поле объекта данных "Связь справочника назначений с процедурами".
        /// Связанное поле объекта данных "Справочник назначений".
        /// </summary>
        public static readonly StepString sipAppointmentDictionary = new StepString(pAppointmentDictionary);
        
        #endregion
    }
}
