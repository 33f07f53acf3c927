/*
 * Defines a SCHET_ZAP record type that adds one integer field, SOC_ST, read from the inherited
 * Fields collection under its alias. Instances come from the static GetInstance overloads, which
 * look up the entity name in _Entity through the given Apartment or the inherited static lookup
 * and cast the result to SCHET_ZAP_66. The KernelGetObject overrides build new objects of this
 * class.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    // Entity: Запись счета 66
    [Serializable]
    public class SCHET_ZAP_66 : SCHET_ZAP
    {

        // Constants on aliases of relation fields

        public const string aSOC_ST = "SOC_ST";

        // -------------------------------------------------------------

        // Reserved constants
        public const string ObjectDescription = "Запись счета 66";
        /// <summary>
        /// Must equal the literal the public constructor passes to the base, or lookups and new
        /// objects would use different entity names.
        /// </summary>
        public const string _Entity = "AKUZ.SCHET_ZAP_66";

        /// <summary>
        /// Конструктор порожденного объекта.
        /// </summary>
        public SCHET_ZAP_66() : base("AKUZ.SCHET_ZAP_66")
        {
        }

        /// <summary>
        /// Конструктор для использования в рамках порожденного объекта.
        /// </summary>
        protected SCHET_ZAP_66(string DataName) : base(DataName)
        {

        }

        protected SCHET_ZAP_66(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected SCHET_ZAP_66(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new SCHET_ZAP_66(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new SCHET_ZAP_66(this.DataName);
        }
                
        public IntField SOC_ST
        {
            // Direct cast: if the field stored under SOC_ST is not an IntField, this throws
            // InvalidCastException.
            get { return (IntField)Fields[aSOC_ST]; }
        }

		/// <summary>
		/// This is a separate literal from aSOC_ST; the two must change together.
		/// </summary>
		public static readonly StepString siaSOC_ST = new StepString("SOC_ST");
		        
        public static SCHET_ZAP_66 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (SCHET_ZAP_66)GetInstance(_Entity, isNew);
            return (SCHET_ZAP_66)apartment.GetInstance(_Entity, isNew);
        }

        public static SCHET_ZAP_66 GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null )
                return (SCHET_ZAP_66)GetInstance(_Entity, primaryKey);
            return (SCHET_ZAP_66)apartment.GetInstance(_Entity, primaryKey);
        }
    }
}
