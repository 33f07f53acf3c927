using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Образец исследования-результат [AKUZ.DIAGNOSTICS_SAMPLES_RESEARCH]
    /// </summary>
    [Serializable]
    public class DIAGNOSTICS_SAMPLES_RESEARCH : ROUTE_TO_DIAGNOSTICS_SAMPLES
    { 
        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Образец исследования-результат";

        /// <summary>
        /// Имя описателя объекта [AKUZ.DIAGNOSTICS_SAMPLES_RESEARCH]
        /// </summary>
        public const string _Entity = "AKUZ.DIAGNOSTICS_SAMPLES_RESEARCH";

        /// <summary>
        /// Системное имя поля "Number" (порядковый номер пробирки)
        /// </summary>
        public const string aNumber = "Number";

        /// <summary>
        /// Шаг к полю Number
        /// </summary>
        public static readonly StepString siaNumber = new StepString(aNumber);

        /// <summary>
        /// Порядковый номер пробирки (MDCHolder writes the barcode's number here)
        /// </summary>
        public IntField Number
        {
            get { return (IntField)Fields[aNumber]; }
        }

        /// <summary>
        /// Конструктор по умолчанию. Используется сериализацией и компонентами уровня данных. 
        /// </summary>
        public DIAGNOSTICS_SAMPLES_RESEARCH() : base(_Entity)
        {
        }

        /// <summary>
        /// Конструктор класса <see cref="AKUZ.Entities.DIAGNOSTICS_SAMPLES_RESEARCH"/> 
        /// </summary>
        /// <param name="DataName">Имя описателя экземпляра описателя объекта</param>
        protected DIAGNOSTICS_SAMPLES_RESEARCH(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Used by the KernelGetObject override to build an instance bound to a descriptor,
        /// apartment and primary key.
        /// </summary>
        protected DIAGNOSTICS_SAMPLES_RESEARCH(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor for the [Serializable] class. It passes the stream to
        /// ROUTE_TO_DIAGNOSTICS_SAMPLES unchanged.
        /// </summary>
        protected DIAGNOSTICS_SAMPLES_RESEARCH(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Makes the framework create this subclass rather than the base sample type when it
        /// materializes a row.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new DIAGNOSTICS_SAMPLES_RESEARCH(od, apartment, pkValue);
        }

        /// <summary>
        /// Blank instance of this subclass that keeps the same DataName, so it stays tied to this
        /// descriptor.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new DIAGNOSTICS_SAMPLES_RESEARCH(DataName);
        }

        /// <summary>
        /// Конструктор для общедоступной сущности
        /// </summary>
        /// <param name="isNew">
        /// Признак расходования нового экземпляра сущности,   
        /// <see langword="true"/> - загрузка описания из базы рекомендуется, 
        /// <see langword="false"/> - загрузка описания из базы не рекомендуется.
        /// </param>
        /// <param name="apartment">
        /// Контекстная приватная область памяти 
        /// </param>
        public static new DIAGNOSTICS_SAMPLES_RESEARCH GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // "new" hides the base GetInstance. Only callers that name this class get this version
            // and the derived return type. With a null apartment it falls back to BaseObject, and
            // "as" gives null for a mismatched type.
            return
                (apartment == null
                     ? BaseObject.GetInstance(_Entity, isNew)
                     : apartment.GetInstance(_Entity, isNew)) as DIAGNOSTICS_SAMPLES_RESEARCH;
        }

        /// <summary>
        /// Конструктор для привязанных к базе данных сущностей [AKUZ.DIAGNOSTICS_SAMPLES_RESEARCH]
        /// </summary>
        /// <param name="primaryKey"> Значение первичного ключа</param>
        /// <param name="apartment">
        /// Контекстная приватная область памяти 
        /// </param>
        public static new DIAGNOSTICS_SAMPLES_RESEARCH GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Primary key lookup, in the given apartment when one is passed. If the key resolves
            // to an object of another type, the "as" cast returns null.
            return
                (apartment == null ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey)) as
                DIAGNOSTICS_SAMPLES_RESEARCH;
        }
    }
}
