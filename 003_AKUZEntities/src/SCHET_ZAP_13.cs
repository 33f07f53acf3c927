/*
 * Defines a SCHET_ZAP record type that adds one integer field, STATUS, read from the inherited
 * Fields collection under its alias. Callers get instances through the static GetInstance
 * overloads. Each overload looks up the entity name held in _Entity and casts the result to this
 * class. The two KernelGetObject overrides are where new SCHET_ZAP_13 objects are built.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    // Entity: Запись счета 13 (Мордовия)
    [Serializable]
    public class SCHET_ZAP_13 : SCHET_ZAP
    {

        // Constants on aliases of relation fields

        public const string aSTATUS = "STATUS";

        // -------------------------------------------------------------

        // Reserved constants
        public const string ObjectDescription = "Запись счета 13 (Мордовия)";
        /// <summary>
        /// Entity name that both GetInstance overloads look up; it must match the literal the
        /// public constructor passes to the base class.
        /// </summary>
        public const string _Entity = "AKUZ.SCHET_ZAP_13";

        /// <summary>
        /// Конструктор порожденного объекта.
        /// </summary>
        public SCHET_ZAP_13() : base("AKUZ.SCHET_ZAP_13")
        {
        }

        /// <summary>
        /// Конструктор для использования в рамках порожденного объекта.
        /// </summary>
        protected SCHET_ZAP_13(string DataName) : base(DataName)
        {

        }

        protected SCHET_ZAP_13(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected SCHET_ZAP_13(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new SCHET_ZAP_13(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // The new object takes this instance's DataName rather than _Entity, so an object
            // created under another data name keeps that name.
            return new SCHET_ZAP_13(this.DataName);
        }
                
        public IntField STATUS
        {
            // This is a direct cast: if the field stored under STATUS is anything other than an
            // IntField, it throws InvalidCastException.
            get { return (IntField)Fields[aSTATUS]; }
        }

		public static readonly StepString siaSTATUS = new StepString("STATUS");
		        
        public static SCHET_ZAP_13 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (SCHET_ZAP_13)GetInstance(_Entity, isNew);
            return (SCHET_ZAP_13)apartment.GetInstance(_Entity, isNew);
        }

        public static SCHET_ZAP_13 GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null )
                return (SCHET_ZAP_13)GetInstance(_Entity, primaryKey);
            return (SCHET_ZAP_13)apartment.GetInstance(_Entity, primaryKey);
        }
    }
}
