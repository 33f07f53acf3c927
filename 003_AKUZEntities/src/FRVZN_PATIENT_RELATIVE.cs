/*
 * Defines a relative of an FRVZN patient, with name parts, a phone string and a FrvznPatient link,
 * each read by name from base.Fields. Unlike the document entity it imports no EHR types. Its
 * constructors, factory overrides and GetInstance pair have the same shape as those of the other
 * entities here.
 */
namespace AKUZ.Entities
{
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class FRVZN_PATIENT_RELATIVE : AKUZDataObject
    {
        public const string aFrvznPatientRelativeID = "FrvznPatientRelativeID";
        public const string aFirstName = "FirstName";
        public const string aLastName = "LastName";
        public const string aPatronymic = "Patronymic";
        public const string aPhone = "Phone";
        public const string pFrvznPatient = "FrvznPatient";
        /// <summary>
        /// ObjectDescription is a human-readable Russian caption; _Entity is the name given to
        /// every lookup and to the public constructor.
        /// </summary>
        public const string ObjectDescription = "Родственник пациента ФРВЗН";
        public const string _Entity = "AKUZ.FRVZN_PATIENT_RELATIVE";

        public static readonly StepString siaFrvznPatientRelativeID = new StepString("FrvznPatientRelativeID");
        public static readonly StepString siaFirstName = new StepString("FirstName");
        public static readonly StepString siaLastName = new StepString("LastName");
        public static readonly StepString siaPatronymic = new StepString("Patronymic");
        public static readonly StepString siaPhone = new StepString("Phone");
        public static readonly StepString sipFrvznPatient = new StepString("FrvznPatient");

        /// <summary>
        /// Binds the instance to _Entity; the protected overloads let derived types and the factory
        /// paths supply another name or an existing description.
        /// </summary>
        public FRVZN_PATIENT_RELATIVE() : base(_Entity)
        {
        }

        protected FRVZN_PATIENT_RELATIVE(string DataName) : base(DataName)
        {
        }

        protected FRVZN_PATIENT_RELATIVE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected FRVZN_PATIENT_RELATIVE(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new FRVZN_PATIENT_RELATIVE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Passes the current DataName on, so an instance built under another name creates its
            // new object under that same name, not under _Entity.
            return new FRVZN_PATIENT_RELATIVE(base.DataName);
        }

        public PriteTra.Common.Fields.GuidField FrvznPatientRelativeID =>
            ((PriteTra.Common.Fields.GuidField) base.Fields["FrvznPatientRelativeID"]);

        public PriteTra.Common.Fields.StringField FirstName =>
            ((PriteTra.Common.Fields.StringField) base.Fields["FirstName"]);

        public PriteTra.Common.Fields.StringField LastName =>
            ((PriteTra.Common.Fields.StringField) base.Fields["LastName"]);

        public PriteTra.Common.Fields.StringField Patronymic =>
            ((PriteTra.Common.Fields.StringField) base.Fields["Patronymic"]);

        /// <summary>
        /// Phone is a plain StringField, so this class applies no digit or format rule to it.
        /// </summary>
        public PriteTra.Common.Fields.StringField Phone =>
            ((PriteTra.Common.Fields.StringField) base.Fields["Phone"]);

        /// <summary>
        /// Read from Value and cast: null stays null, and any other entity type throws
        /// InvalidCastException; the setter accepts only FRVZN_PATIENT at compile time.
        /// </summary>
        public FRVZN_PATIENT FrvznPatient
        {
            get => 
                ((FRVZN_PATIENT) base.Fields["FrvznPatient"].Value);
            set => 
                base.Fields["FrvznPatient"].Value = value;
        }

        public static FRVZN_PATIENT_RELATIVE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment != null)
            {
                return (FRVZN_PATIENT_RELATIVE) apartment.GetInstance(_Entity, isNew);
            }
            return (FRVZN_PATIENT_RELATIVE) BaseObject.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Either lookup's result is cast to FRVZN_PATIENT_RELATIVE, so a lookup that returns
        /// another class fails here with InvalidCastException.
        /// </summary>
        public static FRVZN_PATIENT_RELATIVE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment != null)
            {
                return (FRVZN_PATIENT_RELATIVE) apartment.GetInstance(_Entity, primaryKey);
            }
            return (FRVZN_PATIENT_RELATIVE) BaseObject.GetInstance(_Entity, primaryKey);
        }
    }
}
