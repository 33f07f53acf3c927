/*
 * Maps the AKUZ.TRANSFER_TOKEN table, a small lookup of admission or transfer tokens with an
 * integer key and a Name, onto a data object whose two properties cast entries of the inherited
 * Fields collection. Static GetInstance methods create or load tokens through BaseObject or an
 * Apartment. The KernelGetObject overrides keep objects built through them typed as
 * TRANSFER_TOKEN.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Признак поступления/перевода
    /// </summary>
    [Serializable]
    public class TRANSFER_TOKEN : AKUZDataObject
    {
        /// <summary>
        /// Наименование ключевого поля
        /// </summary>
        public const string aTransferTokenID = "TransferTokenID";

        public static readonly StepString siaTransferTokenID = new StepString(aTransferTokenID);

        public const string aName = "Name";

        public static readonly StepString siaName = new StepString(aName);

        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Признак поступления/перевода";
        /// <summary>
        /// Наименование таблицы
        /// </summary>
        public const string _Entity = "AKUZ.TRANSFER_TOKEN";

        public TRANSFER_TOKEN()
            : base(_Entity) { }

        /// <summary>
        /// Keeps the caller's DataName; KernelGetObject() uses it, so a copy keeps the same data
        /// name.
        /// </summary>
        protected TRANSFER_TOKEN(string DataName) : base(DataName) { }

        protected TRANSFER_TOKEN(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        protected TRANSFER_TOKEN(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
            :base(info, context) {}

        /// <summary>
        /// Factory hook that returns this derived type, so its typed properties work on objects
        /// built from a description and key.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new TRANSFER_TOKEN(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new TRANSFER_TOKEN(DataName);
        }

        /// <summary>
        /// Ключ
        /// </summary>
        public IntField TransferTokenID 
        {
            // The key column is cast to IntField rather than a Guid field class; if the stored
            // field is of another class, the cast throws InvalidCastException.
            get { return (IntField)Fields[aTransferTokenID]; }
        }

        /// <summary>
        /// Признак
        /// </summary>
        public StringField Name 
        {
            get { return (StringField)Fields[aName]; }
        }


        public static TRANSFER_TOKEN GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Routes to the apartment when one is given, otherwise to the static BaseObject
            // registry; isNew defaults to true, so a bare call asks for a new token.
            return (apartment == null)
                       ? (TRANSFER_TOKEN)BaseObject.GetInstance(_Entity, isNew)
                       : (TRANSFER_TOKEN)apartment.GetInstance(_Entity, isNew);
        }

        public static TRANSFER_TOKEN GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Looks the token up by primaryKey through the same routing and casts the result to
            // TRANSFER_TOKEN.
            return (apartment == null) 
                ? (TRANSFER_TOKEN)BaseObject.GetInstance(_Entity, primaryKey) 
                : (TRANSFER_TOKEN)apartment.GetInstance(_Entity, primaryKey);
        }
        
    }
}
