/*
 * Declares HSCHET_ZAP_116, an HSCHET_ZAP subtype stored under the entity name AKUZ.HSCHET_ZAP_116
 * that adds five string fields. Each new property finds its field in the inherited Fields
 * collection by its constant and casts it to StringField. Everything else, including calculated
 * FIO values, styles and commands, comes from HSCHET_ZAP. The factory hooks and GetInstance
 * methods are overridden so creation and loading return this subtype.
 */
using System;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Description;


namespace AKUZ.Entities
{
    /// <summary>
    /// Serializable, with the matching deserialization constructor below.
    /// </summary>
    [Serializable()]
    public class HSCHET_ZAP_116 : HSCHET_ZAP
    {

        /// <summary>
        /// Keys for the added attributes. They must match names in the entity description, or the
        /// property lookups fail.
        /// </summary>
        public const string aSOC = "SOC";
        public const string aADDRESS = "ADDRESS";
        public const string aINN_WORK = "INN_WORK";
        public const string aKODSZ = "KODSZ";
        public const string aKATEG = "KATEG";

        public const string ObjectDescription = "Запись счета 16 (Татарстан)";
        public const string _Entity = "AKUZ.HSCHET_ZAP_116";

        /// <summary>
        /// Public constructor bound to this subtype's entity name, AKUZ.HSCHET_ZAP_116.
        /// </summary>
        public HSCHET_ZAP_116() : base(_Entity) { }
        protected HSCHET_ZAP_116(string DataName)
            : base(DataName) { }

        protected HSCHET_ZAP_116(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        protected HSCHET_ZAP_116(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new HSCHET_ZAP_116(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new HSCHET_ZAP_116(DataName);
        }

        /// <summary>
        /// Each added property casts to StringField. A differently typed field under the same key
        /// throws InvalidCastException.
        /// </summary>
        public StringField SOC
        {
            get { return (StringField)Fields[aSOC]; }
        }

        public StringField ADDRESS
        {
            get { return (StringField)Fields[aADDRESS]; }
        }

        public StringField INN_WORK
        {
            get { return (StringField)Fields[aINN_WORK]; }
        }

        public StringField KODSZ
        {
            get { return (StringField)Fields[aKODSZ]; }
        }

        public StringField KATEG
        {
            get { return (StringField)Fields[aKATEG]; }
        }

        #region Constructors

        /// <summary>
        /// Creates through the apartment when given, otherwise through the inherited static
        /// GetInstance, and casts to this type.
        /// </summary>
        public new static HSCHET_ZAP_116 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (HSCHET_ZAP_116)GetInstance(_Entity, isNew);
            return (HSCHET_ZAP_116)apartment.GetInstance(_Entity, isNew);
        }

        public new static HSCHET_ZAP_116 GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (HSCHET_ZAP_116)GetInstance(_Entity, primaryKey);
            return (HSCHET_ZAP_116)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Path steps built from the same constants, for use wherever a StepString or Path is
        /// expected, as HSCHET_ZAP does in GetRequiredAttributes.
        /// </summary>
        public static readonly StepString siaSOC = new StepString(aSOC);

        public static readonly StepString siaADDRESS = new StepString(aADDRESS);

        public static readonly StepString siaINN_WORK = new StepString(aINN_WORK);

        public static readonly StepString siaKODSZ = new StepString(aKODSZ);

        public static readonly StepString siaKATEG = new StepString(aKATEG);

        #endregion Constructors
    }
}
