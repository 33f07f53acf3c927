/*
 * Defines a SCHET_ZAP record type that adds one choice field, INVAL, exposed as a ChoiceField over
 * the inherited Fields collection. The nested _INVAL class lists the values 0 and 1 under names
 * matching that field. Instances come from the static GetInstance overloads, which look up the
 * entity name in _Entity through the given Apartment or the inherited static lookup and cast the
 * result to SCHET_ZAP_173.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    // Entity: Запись счета 73 (Ульяновск)
    [Serializable]
    public class SCHET_ZAP_173 : SCHET_ZAP
    {
        /// <summary>
        /// Only integer constants are declared here; nothing in this class checks that INVAL
        /// actually holds one of them.
        /// </summary>
        public static class _INVAL
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}

        // Constants on aliases of relation fields

        public const string chINVAL = "INVAL";

        // -------------------------------------------------------------

        // Reserved constants
        public const string ObjectDescription = "Запись счета 73 (Ульяновск)";
        public const string _Entity = "AKUZ.SCHET_ZAP_173";

        /// <summary>
        /// Конструктор порожденного объекта.
        /// </summary>
        public SCHET_ZAP_173() : base("AKUZ.SCHET_ZAP_173")
        {
        }

        /// <summary>
        /// Конструктор для использования в рамках порожденного объекта.
        /// </summary>
        protected SCHET_ZAP_173(string DataName) : base(DataName)
        {

        }

        protected SCHET_ZAP_173(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected SCHET_ZAP_173(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new SCHET_ZAP_173(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new SCHET_ZAP_173(this.DataName);
        }
                
        public ChoiceField INVAL
        {
            // Direct cast: a field under the INVAL alias that is not a ChoiceField throws
            // InvalidCastException.
            get { return (ChoiceField)Fields[chINVAL]; }
        }

		public static readonly StepString sichINVAL = new StepString("INVAL");
		        
        public static SCHET_ZAP_173 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment, which is the default, sends the request to the inherited static
            // GetInstance with the same entity name and flag.
            if (apartment == null)
                return (SCHET_ZAP_173)GetInstance(_Entity, isNew);
            return (SCHET_ZAP_173)apartment.GetInstance(_Entity, isNew);
        }

        public static SCHET_ZAP_173 GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null )
                return (SCHET_ZAP_173)GetInstance(_Entity, primaryKey);
            return (SCHET_ZAP_173)apartment.GetInstance(_Entity, primaryKey);
        }
    }
}
