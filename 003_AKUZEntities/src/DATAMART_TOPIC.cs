/*
 * Stores a numbered entry with an insertion time and a Guid key, as a data object of entity
 * AKUZ.DATAMART_TOPIC. It adds no logic of its own. Properties read the three fields by their name
 * constants, GetInstance obtains instances globally or through an apartment, and KernelGetObject
 * returns this class.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;

using PriteTra;                 // SelectQueryParams
using PriteTra.Common;          // BaseObject, HierarchicalObject, DataSetContainer, ...
using PriteTra.Common.Fields;   // IntField, GuidField, ...
using PriteTra.Expression;      // PathInfo, SelectStatement, ...

namespace AKUZ.Entities
{
    /// <summary>
    ///  Сущность для отслеживания номеров топиков при синхронизации отправки обьектов в витрину
    /// </summary>
    [Serializable]
    public class DATAMART_TOPIC : AKUZDataObject
    {
        #region Константы

        public const String aDatamartTopicID = "DatamartTopicID";
        public const String aInserted = "Inserted";
        public const String aNumber = "Number";
        public const String ObjectDescription = " Сущность для отслеживания номеров топиков при синхронизации отправки обьектов в витрину";
        public const String _Entity = "AKUZ.DATAMART_TOPIC";

        #endregion

        #region Конструкторы

        public DATAMART_TOPIC() : base(_Entity)
        {
        }

        protected DATAMART_TOPIC(String DataName) : base(DataName)
        {
        }

        protected DATAMART_TOPIC(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected DATAMART_TOPIC(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion

        #region Переопределение методов доступа к данным

        /// <summary>
        /// Both KernelGetObject overrides return a DATAMART_TOPIC, built either from a description,
        /// apartment and key or from this object's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new DATAMART_TOPIC(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new DATAMART_TOPIC(DataName);
        }

        #endregion

        #region Поля

        public GuidField DatamartTopicID
        {
            get { return (GuidField)Fields[aDatamartTopicID]; }
        }

        /// <summary>
        /// Nothing in this class fills in the insertion time, so any value comes from callers or
        /// the base.
        /// </summary>
        public DateTimeField Inserted
        {
            get { return (DateTimeField)Fields[aInserted]; }
        }

        /// <summary>
        /// Number is an IntField here, unlike the string Number of CERTIFICATE and CONTRACT.
        /// </summary>
        public IntField Number
        {
            get { return (IntField)Fields[aNumber]; }
        }

        #endregion

        #region Методы создания экземпляра

        /// <summary>
        /// Without an apartment this goes to BaseObject.GetInstance, otherwise to the apartment.
        /// The returned object is cast, so a result of another type throws InvalidCastException.
        /// </summary>
        public static DATAMART_TOPIC GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            return (apartment == null) ? (DATAMART_TOPIC)BaseObject.GetInstance(_Entity, isNew)
                                       : (DATAMART_TOPIC)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Same routing, requesting by primary key.
        /// </summary>
        public static DATAMART_TOPIC GetInstance(Object primaryKey, Apartment apartment = null)
        {
            return (apartment == null) ? (DATAMART_TOPIC)BaseObject.GetInstance(_Entity, primaryKey)
                                       : (DATAMART_TOPIC)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Статические переменные

        /// <summary>
        /// Step keys for the three fields, created once when the type is initialized.
        /// </summary>
        public static readonly StepString siaDatamartTopicID = new StepString(aDatamartTopicID);
        public static readonly StepString siaInserted = new StepString(aInserted);
        public static readonly StepString siaNumber = new StepString(aNumber);

        #endregion
    }
}
