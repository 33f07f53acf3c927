/*
 * Defines a SCHET_ZAP record type that adds two string fields, SOC and ADDRESS. Each is a typed
 * property over the inherited Fields collection, paired with an alias constant and a StepString
 * holding the same name. Instances come from the static GetInstance overloads, which ask the given
 * Apartment, or the inherited static lookup when it is null, and cast the result to SCHET_ZAP_16.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    // Entity: Запись счета 16
    [Serializable]
    public class SCHET_ZAP_16 : SCHET_ZAP
    {

        // Constants on aliases of relation fields

        public const string aSOC = "SOC";
        public const string aADDRESS = "ADDRESS";

        // -------------------------------------------------------------

        // Reserved constants
        public const string ObjectDescription = "Запись счета 16";
        /// <summary>
        /// Entity name looked up by both GetInstance overloads; keep it equal to the literal the
        /// public constructor passes to the base.
        /// </summary>
        public const string _Entity = "AKUZ.SCHET_ZAP_16";

        /// <summary>
        /// Конструктор порожденного объекта.
        /// </summary>
        public SCHET_ZAP_16() : base("AKUZ.SCHET_ZAP_16")
        {
        }

        /// <summary>
        /// Конструктор для использования в рамках порожденного объекта.
        /// </summary>
        protected SCHET_ZAP_16(string DataName) : base(DataName)
        {

        }

        protected SCHET_ZAP_16(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected SCHET_ZAP_16(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new SCHET_ZAP_16(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new SCHET_ZAP_16(this.DataName);
        }
                
        public StringField SOC
        {
            // Direct cast, so the field stored under the SOC alias must be a StringField or an
            // InvalidCastException is thrown.
            get { return (StringField)Fields[aSOC]; }
        }

		public static readonly StepString siaSOC = new StepString("SOC");
        public StringField ADDRESS
        {
            get { return (StringField)Fields[aADDRESS]; }
        }

		/// <summary>
		/// This is its own literal, not built from aADDRESS, so renaming the alias means changing
		/// both strings.
		/// </summary>
		public static readonly StepString siaADDRESS = new StepString("ADDRESS");
		        
        public static SCHET_ZAP_16 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (SCHET_ZAP_16)GetInstance(_Entity, isNew);
            return (SCHET_ZAP_16)apartment.GetInstance(_Entity, isNew);
        }

        public static SCHET_ZAP_16 GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null )
                return (SCHET_ZAP_16)GetInstance(_Entity, primaryKey);
            return (SCHET_ZAP_16)apartment.GetInstance(_Entity, primaryKey);
        }
    }
}
