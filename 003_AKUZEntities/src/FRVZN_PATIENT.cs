/*
 * Defines the FRVZN patient entity as a typed view over the field collection of its AKUZDataObject
 * base: every accessor looks up its field by name in base.Fields and casts it. Plain values come
 * back as field objects, links come back as the entity read from a field's Value, and relatives
 * and documents come back as ChildList fields. New and stored instances come from the static
 * GetInstance overloads, which go through an Apartment when one is given and through BaseObject
 * otherwise.
 */
namespace AKUZ.Entities
{
    using EHR.Entities;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class FRVZN_PATIENT : AKUZDataObject
    {
        /// <summary>
        /// The accessors below index base.Fields with string literals equal to these constants, not
        /// with the constants themselves, so renaming a field means changing both the constant and
        /// the literal.
        /// </summary>
        public const string aFrvznPatientID = "FrvznPatientID";
        public const string aSnils = "Snils";
        public const string aFirstName = "FirstName";
        public const string aLastName = "LastName";
        public const string aPatronymic = "Patronymic";
        public const string aBirthDate = "BirthDate";
        public const string aWorkPlace = "WorkPlace";
        public const string aBirthLastName = "BirthLastName";
        public const string aBirthPlace = "BirthPlace";
        public const string aIsNewObj = "IsNewObj";
        public const string chGender = "Gender";
        public const string pCitizenShipId = "CitizenShipId";
        public const string pAmbulanceCard = "AmbulanceCard";
        public const string lFrvznRecord = "FrvznRecord";
        public const string cFrvznPatientRelatives = "FrvznPatientRelatives";
        public const string cFrvznPatientDocuments = "FrvznPatientDocuments";
        public const string ObjectDescription = "Пациент ФРВЗН";
        public const string _Entity = "AKUZ.FRVZN_PATIENT";

        /// <summary>
        /// Integer codes 1 and 2 grouped under the Gender name; nothing in this class checks
        /// Gender.Value against them.
        /// </summary>
        public static class _Gender
        {
            public const int _1 = 1;
            public const int _2 = 2;
        }

        public static readonly StepString siaFrvznPatientID = new StepString("FrvznPatientID");
        public static readonly StepString siaSnils = new StepString("Snils");
        public static readonly StepString siaFirstName = new StepString("FirstName");
        public static readonly StepString siaLastName = new StepString("LastName");
        public static readonly StepString siaPatronymic = new StepString("Patronymic");
        public static readonly StepString siaBirthDate = new StepString("BirthDate");
        public static readonly StepString siaWorkPlace = new StepString("WorkPlace");
        public static readonly StepString siaBirthLastName = new StepString("BirthLastName");
        public static readonly StepString siaBirthPlace = new StepString("BirthPlace");
        public static readonly StepString siaIsNewObj = new StepString("IsNewObj");
        public static readonly StepString sichGender = new StepString("Gender");
        public static readonly StepString sipCitizenShipId = new StepString("CitizenShipId");
        public static readonly StepString sipAmbulanceCard = new StepString("AmbulanceCard");
        public static readonly StepString silFrvznRecord = new StepString("FrvznRecord");
        public static readonly StepString sicFrvznPatientRelatives = new StepString("FrvznPatientRelatives");
        public static readonly StepString sicFrvznPatientDocuments = new StepString("FrvznPatientDocuments");

        public FRVZN_PATIENT() : base(_Entity)
        {
        }

        /// <summary>
        /// Lets a derived type pass its own data name instead of _Entity; KernelGetObject() below
        /// also uses it to carry the current name forward.
        /// </summary>
        protected FRVZN_PATIENT(string DataName) : base(DataName)
        {
        }

        protected FRVZN_PATIENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor; the class declares no instance fields, so it hands all
        /// serialized data to the base unchanged.
        /// </summary>
        protected FRVZN_PATIENT(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Constructs FRVZN_PATIENT directly, so a subclass that does not override both
        /// KernelGetObject methods again would get FRVZN_PATIENT back from them, not its own type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new FRVZN_PATIENT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Uses base.DataName rather than _Entity, so an instance built through the string
            // constructor under another name passes that name on to the new object.
            return new FRVZN_PATIENT(base.DataName);
        }

        /// <summary>
        /// Each value accessor fetches its field by name on every read and casts it directly, so if
        /// the description gives FrvznPatientID another field type, reading it throws
        /// InvalidCastException instead of returning null.
        /// </summary>
        public PriteTra.Common.Fields.GuidField FrvznPatientID =>
            ((PriteTra.Common.Fields.GuidField) base.Fields["FrvznPatientID"]);

        public PriteTra.Common.Fields.StringField Snils =>
            ((PriteTra.Common.Fields.StringField) base.Fields["Snils"]);

        public PriteTra.Common.Fields.StringField FirstName =>
            ((PriteTra.Common.Fields.StringField) base.Fields["FirstName"]);

        public PriteTra.Common.Fields.StringField LastName =>
            ((PriteTra.Common.Fields.StringField) base.Fields["LastName"]);

        public PriteTra.Common.Fields.StringField Patronymic =>
            ((PriteTra.Common.Fields.StringField) base.Fields["Patronymic"]);

        public PriteTra.Common.Fields.DateTimeField BirthDate =>
            ((PriteTra.Common.Fields.DateTimeField) base.Fields["BirthDate"]);

        public PriteTra.Common.Fields.StringField WorkPlace =>
            ((PriteTra.Common.Fields.StringField) base.Fields["WorkPlace"]);

        public PriteTra.Common.Fields.StringField BirthLastName =>
            ((PriteTra.Common.Fields.StringField) base.Fields["BirthLastName"]);

        public PriteTra.Common.Fields.StringField BirthPlace =>
            ((PriteTra.Common.Fields.StringField) base.Fields["BirthPlace"]);

        public PriteTra.Common.Fields.BoolField IsNewObj =>
            ((PriteTra.Common.Fields.BoolField) base.Fields["IsNewObj"]);

        public PriteTra.Common.Fields.ChoiceField Gender =>
            ((PriteTra.Common.Fields.ChoiceField) base.Fields["Gender"]);

        /// <summary>
        /// Link properties cast the field's Value rather than the field: a null Value reads back as
        /// null, a Value of another type throws InvalidCastException, and the setter stores the
        /// given reference through Value.
        /// </summary>
        public EHR_RUS_O00015 CitizenShipId
        {
            get => 
                ((EHR_RUS_O00015) base.Fields["CitizenShipId"].Value);
            set => 
                base.Fields["CitizenShipId"].Value = value;
        }

        public AMBULANCE_CARD AmbulanceCard
        {
            get => 
                ((AMBULANCE_CARD) base.Fields["AmbulanceCard"].Value);
            set => 
                base.Fields["AmbulanceCard"].Value = value;
        }

        public FRVZN_RECORD FrvznRecord
        {
            get => 
                ((FRVZN_RECORD) base.Fields["FrvznRecord"].Value);
            set => 
                base.Fields["FrvznRecord"].Value = value;
        }

        /// <summary>
        /// Collection accessors cast the field object itself to ChildList, unlike the links above,
        /// which cast Value; this class does not type the entries of either list.
        /// </summary>
        public PriteTra.Common.Collections.ChildList FrvznPatientRelatives =>
            ((PriteTra.Common.Collections.ChildList) base.Fields["FrvznPatientRelatives"]);

        public PriteTra.Common.Collections.ChildList FrvznPatientDocuments =>
            ((PriteTra.Common.Collections.ChildList) base.Fields["FrvznPatientDocuments"]);

        /// <summary>
        /// A call with no arguments binds to this overload and so asks for a new instance; isNew is
        /// passed unchanged to the Apartment or BaseObject lookup.
        /// </summary>
        public static FRVZN_PATIENT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment != null)
            {
                return (FRVZN_PATIENT) apartment.GetInstance(_Entity, isNew);
            }
            return (FRVZN_PATIENT) BaseObject.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// A null key, or a key held in an object variable, binds here, while a literal true or
        /// false binds to the bool overload above. The result is cast, so a lookup that yields
        /// another entity type throws InvalidCastException.
        /// </summary>
        public static FRVZN_PATIENT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment != null)
            {
                return (FRVZN_PATIENT) apartment.GetInstance(_Entity, primaryKey);
            }
            return (FRVZN_PATIENT) BaseObject.GetInstance(_Entity, primaryKey);
        }
    }
}
