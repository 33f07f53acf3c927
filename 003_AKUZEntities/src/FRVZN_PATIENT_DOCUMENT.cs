/*
 * Defines a document entity that belongs to an FRVZN patient. It has Serial, Number and PassOrg
 * strings, a PassDate, a reference of type EHR_RUS_NK0469 and a FrvznPatient link, all read by
 * name from base.Fields. Creation and lookup go through the static GetInstance pair, which takes
 * the Apartment path whenever an apartment is passed.
 */
namespace AKUZ.Entities
{
    using EHR.Entities;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class FRVZN_PATIENT_DOCUMENT : AKUZDataObject
    {
        /// <summary>
        /// The accessors index base.Fields with string literals equal to these constants, so a
        /// rename has to change both.
        /// </summary>
        public const string aFrvznPatientDocumentID = "FrvznPatientDocumentID";
        public const string aSerial = "Serial";
        public const string aNumber = "Number";
        public const string aPassOrg = "PassOrg";
        public const string aPassDate = "PassDate";
        public const string pDocumentId = "DocumentId";
        public const string pFrvznPatient = "FrvznPatient";
        public const string ObjectDescription = "Документ пациента в ФРВЗН";
        public const string _Entity = "AKUZ.FRVZN_PATIENT_DOCUMENT";

        public static readonly StepString siaFrvznPatientDocumentID = new StepString("FrvznPatientDocumentID");
        public static readonly StepString siaSerial = new StepString("Serial");
        public static readonly StepString siaNumber = new StepString("Number");
        public static readonly StepString siaPassOrg = new StepString("PassOrg");
        public static readonly StepString siaPassDate = new StepString("PassDate");
        public static readonly StepString sipDocumentId = new StepString("DocumentId");
        public static readonly StepString sipFrvznPatient = new StepString("FrvznPatient");

        public FRVZN_PATIENT_DOCUMENT() : base(_Entity)
        {
        }

        protected FRVZN_PATIENT_DOCUMENT(string DataName) : base(DataName)
        {
        }

        protected FRVZN_PATIENT_DOCUMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected FRVZN_PATIENT_DOCUMENT(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Both KernelGetObject overrides construct FRVZN_PATIENT_DOCUMENT directly, so a subclass
        /// must override them again to get its own type back.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new FRVZN_PATIENT_DOCUMENT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new FRVZN_PATIENT_DOCUMENT(base.DataName);
        }

        /// <summary>
        /// FrvznPatientDocumentID is a GuidField; like every accessor here, it is looked up on each
        /// read and cast directly.
        /// </summary>
        public PriteTra.Common.Fields.GuidField FrvznPatientDocumentID =>
            ((PriteTra.Common.Fields.GuidField) base.Fields["FrvznPatientDocumentID"]);

        public PriteTra.Common.Fields.StringField Serial =>
            ((PriteTra.Common.Fields.StringField) base.Fields["Serial"]);

        /// <summary>
        /// Number is a string field here, unlike the IntField Number on PELRIVIO_BENEFITS_DIRECTION, so
        /// leading zeros and non-digit characters are kept.
        /// </summary>
        public PriteTra.Common.Fields.StringField Number =>
            ((PriteTra.Common.Fields.StringField) base.Fields["Number"]);

        public PriteTra.Common.Fields.StringField PassOrg =>
            ((PriteTra.Common.Fields.StringField) base.Fields["PassOrg"]);

        /// <summary>
        /// PassDate is cast to DateTimeField, so a field of another type under that name throws
        /// InvalidCastException on read.
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField PassDate =>
            ((PriteTra.Common.Fields.DateTimeField) base.Fields["PassDate"]);

        public EHR_RUS_NK0469 DocumentId
        {
            get => 
                ((EHR_RUS_NK0469) base.Fields["DocumentId"].Value);
            set => 
                base.Fields["DocumentId"].Value = value;
        }

        /// <summary>
        /// Link to a FRVZN_PATIENT read from the field's Value: a null Value gives null, and an
        /// object of another type throws InvalidCastException.
        /// </summary>
        public FRVZN_PATIENT FrvznPatient
        {
            get => 
                ((FRVZN_PATIENT) base.Fields["FrvznPatient"].Value);
            set => 
                base.Fields["FrvznPatient"].Value = value;
        }

        /// <summary>
        /// isNew defaults to true. Passing an apartment routes creation through
        /// Apartment.GetInstance; otherwise it goes through the static BaseObject.GetInstance.
        /// </summary>
        public static FRVZN_PATIENT_DOCUMENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment != null)
            {
                return (FRVZN_PATIENT_DOCUMENT) apartment.GetInstance(_Entity, isNew);
            }
            return (FRVZN_PATIENT_DOCUMENT) BaseObject.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Passing null binds to this key overload, because null cannot convert to bool.
        /// </summary>
        public static FRVZN_PATIENT_DOCUMENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment != null)
            {
                return (FRVZN_PATIENT_DOCUMENT) apartment.GetInstance(_Entity, primaryKey);
            }
            return (FRVZN_PATIENT_DOCUMENT) BaseObject.GetInstance(_Entity, primaryKey);
        }
    }
}
