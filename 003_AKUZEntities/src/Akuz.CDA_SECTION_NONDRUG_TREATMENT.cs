/*
 * Defines a non-drug treatment entity holding a text description of the treatment, its identifier
 * and a reference to an appointments section, each read from the base Fields store by name
 * constant. Instances are obtained from the default BaseObject registry or a given Apartment using
 * the _Entity name. The class adds no validation rules of its own, so required attributes and
 * validation come only from the base.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_SECTION_NONDRUG_TREATMENT : AKUZDataObject
    {
        /// <summary>
        /// Uses _Entity, the same name GetInstance resolves, so direct construction and fetching
        /// agree.
        /// </summary>
        public CDA_SECTION_NONDRUG_TREATMENT() : base(_Entity) { }
        protected CDA_SECTION_NONDRUG_TREATMENT(string DataName) : base(DataName) { }
        protected CDA_SECTION_NONDRUG_TREATMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected CDA_SECTION_NONDRUG_TREATMENT(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_NONDRUG_TREATMENT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_NONDRUG_TREATMENT(DataName);
        }

        public const string aNonDrugTreatment = "NonDrugTreatment";
        public StringField NonDrugTreatment
        {
            get { return (StringField)this.Fields[aNonDrugTreatment]; }
        }

        public const string aCdaSectionNondrugTreatmentID = "CdaSectionNondrugTreatmentID";
        public GuidField CdaSectionNondrugTreatmentID
        {
            get { return (GuidField)this.Fields[aCdaSectionNondrugTreatmentID]; }
        }
        public const string pCdaSectionAppointments = "CdaSectionAppointments";
        /// <summary>
        /// Reads and writes the field's Value as the appointments section; a null Value reads back
        /// as null.
        /// </summary>
        public CDA_SECTION_APPOINTMENTS CdaSectionAppointments
        {
            get { return (CDA_SECTION_APPOINTMENTS)this.Fields[pCdaSectionAppointments].Value; }
            set { this.Fields[pCdaSectionAppointments].Value = value; }
        }

        public const string ObjectDescription = "Немедикаментозное лечение";
        public const string _Entity = "AKUZ.CDA_SECTION_NONDRUG_TREATMENT";

        /// <summary>
        /// Apartment null selects the BaseObject registry; a bool argument binds here, not to the
        /// primaryKey overload.
        /// </summary>
        public static CDA_SECTION_NONDRUG_TREATMENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null) return (CDA_SECTION_NONDRUG_TREATMENT)BaseObject.GetInstance(_Entity, isNew);
            return (CDA_SECTION_NONDRUG_TREATMENT)apartment.GetInstance(_Entity, isNew);
        }

        public static CDA_SECTION_NONDRUG_TREATMENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null) return (CDA_SECTION_NONDRUG_TREATMENT)BaseObject.GetInstance(_Entity, primaryKey);
            return (CDA_SECTION_NONDRUG_TREATMENT)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Path steps built from the name constants, for code that addresses these fields by path;
        /// each must keep the same string as its constant.
        /// </summary>
        public static readonly StepString siaNonDrugTreatment = new StepString(aNonDrugTreatment);
        public static readonly StepString siaCdaSectionNondrugTreatmentID = new StepString(aCdaSectionNondrugTreatmentID);
        public static readonly StepString sipCdaSectionAppointments = new StepString(pCdaSectionAppointments);
    }
}
