/*
 * Defines a SCHET_ZAP record type that adds six fields: the date field DPRIK, the string field
 * MOPRIK, and the integer fields SIGN_PRIK, EMPLOYMENT, SVO and LOCALITY. Each is a typed property
 * over the inherited Fields collection, paired with an alias constant and a StepString of the same
 * name. The static GetInstance overloads look up the entity name in _Entity through the given
 * Apartment or the inherited static lookup and cast the result to SCHET_ZAP_92.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    // Entity: Запись счета 92
    [Serializable]
    public class SCHET_ZAP_92 : SCHET_ZAP
    {

        // Constants on aliases of relation fields

        public const string aDPRIK = "DPRIK";
        public const string aMOPRIK = "MOPRIK";
        public const string aSIGN_PRIK = "SIGN_PRIK";
        /// <summary>
        /// These three aliases use the same strings as in SCHET_ZAP_90 but are declared separately
        /// here, so changing one class does not change the other.
        /// </summary>
        public const string aEMPLOYMENT = "EMPLOYMENT";
        public const string aSVO = "SVO";
        public const string aLOCALITY = "LOCALITY";

        // -------------------------------------------------------------

        // Reserved constants
        public const string ObjectDescription = "Запись счета 92";
        /// <summary>
        /// Must match the literal the public constructor passes to the base, since lookups use this
        /// constant.
        /// </summary>
        public const string _Entity = "AKUZ.SCHET_ZAP_92";

        /// <summary>
        /// Конструктор порожденного объекта.
        /// </summary>
        public SCHET_ZAP_92() : base("AKUZ.SCHET_ZAP_92")
        {
        }

        /// <summary>
        /// Конструктор для использования в рамках порожденного объекта.
        /// </summary>
        protected SCHET_ZAP_92(string DataName) : base(DataName)
        {

        }

        protected SCHET_ZAP_92(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected SCHET_ZAP_92(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new SCHET_ZAP_92(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new SCHET_ZAP_92(this.DataName);
        }

        public DateTimeField DPRIK
        {
            // Direct cast, so the field under DPRIK must be a DateTimeField; MOPRIK must likewise
            // be a StringField and the remaining four must be IntField, or an InvalidCastException
            // is thrown.
            get { return (DateTimeField)Fields[aDPRIK]; }
        }

		/// <summary>
		/// This is a separate literal from aDPRIK, as for every StepString here; keep each pair in
		/// step.
		/// </summary>
		public static readonly StepString siaDPRIK = new StepString("DPRIK");
        public StringField MOPRIK
        {
            get { return (StringField)Fields[aMOPRIK]; }
        }

		public static readonly StepString siaMOPRIK = new StepString("MOPRIK");
        public IntField SIGN_PRIK
        {
            get { return (IntField)Fields[aSIGN_PRIK]; }
        }

		public static readonly StepString siaSIGN_PRIK = new StepString("SIGN_PRIK");
        public IntField EMPLOYMENT
        {
            get { return (IntField)Fields[aEMPLOYMENT]; }
        }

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
		        
        public static SCHET_ZAP_92 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (SCHET_ZAP_92)GetInstance(_Entity, isNew);
            return (SCHET_ZAP_92)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// A bool argument binds to the other overload, so GetInstance(true) requests a new object,
        /// while a key such as 42 binds here because int does not convert to bool.
        /// </summary>
        public static SCHET_ZAP_92 GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null )
                return (SCHET_ZAP_92)GetInstance(_Entity, primaryKey);
            return (SCHET_ZAP_92)apartment.GetInstance(_Entity, primaryKey);
        }
    }
}
