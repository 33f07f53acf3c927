/*
 * Defines a SCHET_ZAP record type that adds no fields, so all its data comes from the base class.
 * Its members fix the entity name in _Entity, forward the constructors to the base, and make new
 * SCHET_ZAP_82 objects through the KernelGetObject overrides. The static GetInstance overloads
 * fetch instances from the given Apartment, or the inherited static lookup when none is passed.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    // Entity: Запись счета 82 (Крым)
    [Serializable]
    public class SCHET_ZAP_82 : SCHET_ZAP
    {

        // Constants on aliases of relation fields


        // -------------------------------------------------------------

        // Reserved constants
        public const string ObjectDescription = "Запись счета 82 (Крым)";
        /// <summary>
        /// The entity name both GetInstance overloads look up; it must match the literal in the
        /// public constructor.
        /// </summary>
        public const string _Entity = "AKUZ.SCHET_ZAP_82";

        /// <summary>
        /// Конструктор порожденного объекта.
        /// </summary>
        public SCHET_ZAP_82() : base("AKUZ.SCHET_ZAP_82")
        {
        }

        /// <summary>
        /// Конструктор для использования в рамках порожденного объекта.
        /// </summary>
        protected SCHET_ZAP_82(string DataName) : base(DataName)
        {

        }

        protected SCHET_ZAP_82(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Passes the serialized state to the base; this class has no fields of its own to read.
        /// </summary>
        protected SCHET_ZAP_82(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new SCHET_ZAP_82(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new SCHET_ZAP_82(this.DataName);
        }
                
        public static SCHET_ZAP_82 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (SCHET_ZAP_82)GetInstance(_Entity, isNew);
            return (SCHET_ZAP_82)apartment.GetInstance(_Entity, isNew);
        }

        public static SCHET_ZAP_82 GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null )
                return (SCHET_ZAP_82)GetInstance(_Entity, primaryKey);
            return (SCHET_ZAP_82)apartment.GetInstance(_Entity, primaryKey);
        }
    }
}
