/*
 * Defines a SCHET_ZAP record type that adds three integer fields: EMPLOYMENT, SVO and LOCALITY.
 * Each is a typed property over the inherited Fields collection, paired with an alias constant and
 * a StepString holding the same name. Instances come from the static GetInstance overloads, which
 * look up the entity name in _Entity through the given Apartment or the inherited static lookup
 * and cast the result to SCHET_ZAP_90.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    // Entity: Запись счета 90 (Запорожская обл.)
    [Serializable]
    public class SCHET_ZAP_90 : SCHET_ZAP
    {

        // Constants on aliases of relation fields

        public const string aEMPLOYMENT = "EMPLOYMENT";
        public const string aSVO = "SVO";
        public const string aLOCALITY = "LOCALITY";

        // -------------------------------------------------------------

        // Reserved constants
        public const string ObjectDescription = "Запись счета 90 (Запорожская обл.)";
        /// <summary>
        /// Both GetInstance overloads look up this name; it must stay equal to the literal in the
        /// public constructor.
        /// </summary>
        public const string _Entity = "AKUZ.SCHET_ZAP_90";

        /// <summary>
        /// Конструктор порожденного объекта.
        /// </summary>
        public SCHET_ZAP_90() : base("AKUZ.SCHET_ZAP_90")
        {
        }

        /// <summary>
        /// Конструктор для использования в рамках порожденного объекта.
        /// </summary>
        protected SCHET_ZAP_90(string DataName) : base(DataName)
        {

        }

        protected SCHET_ZAP_90(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected SCHET_ZAP_90(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new SCHET_ZAP_90(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new SCHET_ZAP_90(this.DataName);
        }

        public IntField EMPLOYMENT
        {
            // Direct cast: a field under the EMPLOYMENT alias that is not an IntField throws
            // InvalidCastException, and the same holds for SVO and LOCALITY below.
            get { return (IntField)Fields[aEMPLOYMENT]; }
        }

		/// <summary>
		/// Each StepString repeats its alias as a separate literal, so renaming an alias means
		/// changing both strings.
		/// </summary>
		public static readonly StepString siaEMPLOYMENT = new StepString("EMPLOYMENT");
        public IntField SVO
        {
            get { return (IntField)Fields[aSVO]; }
        }

		public static readonly StepString siaSVO = new StepString("SVO");
        public IntField LOCALITY
        {
            get { return (IntField)Fields[aLOCALITY]; }
        }

		public static readonly StepString siaLOCALITY = new StepString("LOCALITY");
		        
        public static SCHET_ZAP_90 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment, which is the default, sends the request to the inherited static
            // GetInstance.
            if (apartment == null)
                return (SCHET_ZAP_90)GetInstance(_Entity, isNew);
            return (SCHET_ZAP_90)apartment.GetInstance(_Entity, isNew);
        }

        public static SCHET_ZAP_90 GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null )
                return (SCHET_ZAP_90)GetInstance(_Entity, primaryKey);
            return (SCHET_ZAP_90)apartment.GetInstance(_Entity, primaryKey);
        }
    }
}
