/*
 * Defines a SCHET_ZAP record type with no fields beyond those of the base class. It fixes the
 * entity name in _Entity and provides the constructors and KernelGetObject overrides through which
 * new SCHET_ZAP_50 objects are made. The static GetInstance overloads return typed instances,
 * using the given Apartment or, when it is null, the inherited static lookup, and cast the result.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    // Entity: Запись счета 50 (МО)
    [Serializable]
    public class SCHET_ZAP_50 : SCHET_ZAP
    {

        // Constants on aliases of relation fields


        // -------------------------------------------------------------

        // Reserved constants
        public const string ObjectDescription = "Запись счета 50 (МО)";
        /// <summary>
        /// Both GetInstance overloads look up this name; it must stay equal to the literal in the
        /// public constructor.
        /// </summary>
        public const string _Entity = "AKUZ.SCHET_ZAP_50";

        /// <summary>
        /// Конструктор порожденного объекта.
        /// </summary>
        public SCHET_ZAP_50() : base("AKUZ.SCHET_ZAP_50")
        {
        }

        /// <summary>
        /// Конструктор для использования в рамках порожденного объекта.
        /// </summary>
        protected SCHET_ZAP_50(string DataName) : base(DataName)
        {

        }

        protected SCHET_ZAP_50(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected SCHET_ZAP_50(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new SCHET_ZAP_50(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new SCHET_ZAP_50(this.DataName);
        }
                
        public static SCHET_ZAP_50 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (SCHET_ZAP_50)GetInstance(_Entity, isNew);
            return (SCHET_ZAP_50)apartment.GetInstance(_Entity, isNew);
        }

        public static SCHET_ZAP_50 GetInstance(object primaryKey, Apartment apartment = null)
        {
            // With no apartment the inherited static lookup is used; either way the result is cast
            // directly, so an object of another type throws InvalidCastException.
            if (apartment == null )
                return (SCHET_ZAP_50)GetInstance(_Entity, primaryKey);
            return (SCHET_ZAP_50)apartment.GetInstance(_Entity, primaryKey);
        }
    }
}
