/*
 * Defines the birth certificate data object on top of the PriteTra object framework. Field-name
 * constants key the inherited Fields collection, and typed properties read values back by casting
 * those entries. The StepString wrappers of the same names serve as keys when InternalValidate
 * attaches messages to fields. The framework builds instances through the KernelGetObject
 * overrides, while callers use the static GetInstance overloads, which go through either the base
 * class or a given Apartment. Initialize fills defaults for four flags and stamps CreateDateTime,
 * and InternalValidate layers conditional required-field and range checks on top of the base
 * validation.
 */
using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace SELSARIA.Entities
{
    /// <summary>
    /// Together with the serialization constructor further down, the attribute lets instances take
    /// part in runtime serialization; the constructor only forwards to the base, so all field data
    /// is restored by SELSARIADataObject.
    /// </summary>
    [Serializable]
    public class BIRTH_CERTIFICATE : SELSARIADataObject
    {
        #region Static StepStrings
        /// <summary>
        /// Each StepString wraps the field-name constant of the same suffix. InternalValidate uses
        /// these wrappers, not the bare strings, as the second key of res[this, ...] to tie an
        /// error message to a field. The constants are compile-time values, so these static
        /// initializers do not depend on the order in which the constants are declared.
        /// </summary>
        public static readonly StepString siaBirthCertificateID = new StepString(aBirthCertificateID);
        public static readonly StepString siaSeries = new StepString(aSeries);
        public static readonly StepString siaNumber = new StepString(aNumber);
        public static readonly StepString siaIssueDate = new StepString(aIssueDate);
        public static readonly StepString siaChildBirthday = new StepString(aChildBirthday);
        public static readonly StepString siaMotherBirthday = new StepString(aMotherBirthday);
        public static readonly StepString siaMotherFirstName = new StepString(aMotherFirstName);
        public static readonly StepString siaMotherLastName = new StepString(aMotherLastName);
        public static readonly StepString siaMotherFatherName = new StepString(aMotherFatherName);
        public static readonly StepString siaChildLastName = new StepString(aChildLastName);
        public static readonly StepString siaFirstAppearance = new StepString(aFirstAppearance);
        public static readonly StepString siaChildNumber = new StepString(aChildNumber);
        public static readonly StepString siaChildWeight = new StepString(aChildWeight);
        public static readonly StepString siaChildLength = new StepString(aChildLength);
        public static readonly StepString siaChildBirthNumber = new StepString(aChildBirthNumber);
        public static readonly StepString siaBornsNumber = new StepString(aBornsNumber);
        public static readonly StepString siaChildBirthTime = new StepString(aChildBirthTime);
        public static readonly StepString siaRecipientLastName = new StepString(aRecipientLastName);
        public static readonly StepString siaRecipientFirstName = new StepString(aRecipientFirstName);
        public static readonly StepString siaRecipientFatherName = new StepString(aRecipientFatherName);
        public static readonly StepString siaDoctorLastName = new StepString(aDoctorLastName);
        public static readonly StepString siaDoctorFirstName = new StepString(aDoctorFirstName);
        public static readonly StepString siaDoctorFatherName = new StepString(aDoctorFatherName);
        public static readonly StepString siaDirectorLastName = new StepString(aDirectorLastName);
        public static readonly StepString siaDirectorFirstName = new StepString(aDirectorFirstName);
        public static readonly StepString siaDirectorFatherName = new StepString(aDirectorFatherName);
        public static readonly StepString siaDoctorSpeciality = new StepString(aDoctorSpeciality);
        public static readonly StepString siaRecipientDocument = new StepString(aRecipientDocument);
        public static readonly StepString siaMotherAddressSubject = new StepString(aMotherAddressSubject);
        public static readonly StepString siaMotherAddressDistrict = new StepString(aMotherAddressDistrict);
        public static readonly StepString siaMotherAddressCity = new StepString(aMotherAddressCity);
        public static readonly StepString siaMotherAddressStreet = new StepString(aMotherAddressStreet);
        public static readonly StepString siaMotherHouse = new StepString(aMotherHouse);
        public static readonly StepString siaMotherFlat = new StepString(aMotherFlat);
        public static readonly StepString siaChildBirthAddressSubject = new StepString(aChildBirthAddressSubject);
        public static readonly StepString siaChildBirthAddressDistrict = new StepString(aChildBirthAddressDistrict);
        public static readonly StepString siaChildBirthAddressCity = new StepString(aChildBirthAddressCity);
        public static readonly StepString siaIsMother = new StepString(aIsMother);
        public static readonly StepString siaLicenceNumber = new StepString(aLicenceNumber);
        public static readonly StepString siaLicenceDate = new StepString(aLicenceDate);
        public static readonly StepString siaChildRelation = new StepString(aChildRelation);
        public static readonly StepString siaKnownOnlyBirthYear = new StepString(aKnownOnlyBirthYear);
        public static readonly StepString siaCreateDateTime = new StepString(aCreateDateTime);
        public static readonly StepString siaCulled = new StepString(aCulled);
        public static readonly StepString siaMotherPlace = new StepString(aMotherPlace);
        /// <summary>
        /// The "ch" prefix marks the choice fields, whose integer codes are listed in the nested
        /// static classes below.
        /// </summary>
        public static readonly StepString sichFamilyStatus = new StepString(chFamilyStatus);
        public static readonly StepString sichEducation = new StepString(chEducation);
        public static readonly StepString sichEmployment = new StepString(chEmployment);
        public static readonly StepString sichBirthPlace = new StepString(chBirthPlace);
        public static readonly StepString sichSex = new StepString(chSex);
        public static readonly StepString sichChildWasBirth = new StepString(chChildWasBirth);
        public static readonly StepString sichBirthAttendant = new StepString(chBirthAttendant);
        public static readonly StepString sichMotherLocation = new StepString(chMotherLocation);
        public static readonly StepString sichChildBirthLocation = new StepString(chChildBirthLocation);
        #endregion Static StepStrings

        #region Static ChoiceConstant Classes
        /// <summary>
        /// Each nested class holds the integer codes a ChoiceField may take, named only by their
        /// digits. InternalValidate compares against the raw numbers (MotherLocation.Value == 0,
        /// ChildWasBirth.Value == 1) rather than these constants, so renumbering a code here does
        /// not change validation.
        /// </summary>
        public static class _FamilyStatus
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }

        public static class _BirthAttendant
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }

        public static class _Sex
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }

        public static class _MotherLocation
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }

        public static class _Education
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
            public const int _7 = 7;
            public const int _8 = 8;
        }

        /// <summary>
        /// Employment has ten codes, 0 to 9, the widest range of the choice classes.
        /// </summary>
        public static class _Employment
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
            public const int _7 = 7;
            public const int _8 = 8;
            public const int _9 = 9;
        }

        public static class _ChildWasBirth
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }

        public static class _BirthPlace
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }

        public static class _ChildBirthLocation
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }
        #endregion Static ChoiceConstant Classes

        #region Constants
        /// <summary>
        /// These names index Fields, so each must match the name the entity description registers;
        /// the matching property casts the entry to a fixed field type, and a mismatch fails at
        /// that cast.
        /// </summary>
        public const string aBirthCertificateID = "BirthCertificateID";
        public const string aSeries = "Series";
        public const string aNumber = "Number";
        public const string aIssueDate = "IssueDate";
        public const string aChildBirthday = "ChildBirthday";
        public const string aMotherBirthday = "MotherBirthday";
        public const string aMotherFirstName = "MotherFirstName";
        public const string aMotherLastName = "MotherLastName";
        public const string aMotherFatherName = "MotherFatherName";
        public const string aChildLastName = "ChildLastName";
        public const string aFirstAppearance = "FirstAppearance";
        public const string aChildNumber = "ChildNumber";
        public const string aChildWeight = "ChildWeight";
        public const string aChildLength = "ChildLength";
        public const string aChildBirthNumber = "ChildBirthNumber";
        public const string aBornsNumber = "BornsNumber";
        public const string aChildBirthTime = "ChildBirthTime";
        public const string aRecipientLastName = "RecipientLastName";
        public const string aRecipientFirstName = "RecipientFirstName";
        public const string aRecipientFatherName = "RecipientFatherName";
        public const string aDoctorLastName = "DoctorLastName";
        public const string aDoctorFirstName = "DoctorFirstName";
        public const string aDoctorFatherName = "DoctorFatherName";
        public const string aDirectorLastName = "DirectorLastName";
        public const string aDirectorFirstName = "DirectorFirstName";
        public const string aDirectorFatherName = "DirectorFatherName";
        public const string aDoctorSpeciality = "DoctorSpeciality";
        public const string aRecipientDocument = "RecipientDocument";
        public const string aMotherAddressSubject = "MotherAddressSubject";
        public const string aMotherAddressDistrict = "MotherAddressDistrict";
        public const string aMotherAddressCity = "MotherAddressCity";
        public const string aMotherAddressStreet = "MotherAddressStreet";
        public const string aMotherHouse = "MotherHouse";
        public const string aMotherFlat = "MotherFlat";
        public const string aChildBirthAddressSubject = "ChildBirthAddressSubject";
        public const string aChildBirthAddressDistrict = "ChildBirthAddressDistrict";
        public const string aChildBirthAddressCity = "ChildBirthAddressCity";
        public const string aIsMother = "IsMother";
        public const string aLicenceNumber = "LicenceNumber";
        public const string aLicenceDate = "LicenceDate";
        public const string aChildRelation = "ChildRelation";
        public const string aKnownOnlyBirthYear = "KnownOnlyBirthYear";
        public const string aCreateDateTime = "CreateDateTime";
        public const string aCulled = "Culled";
        public const string aMotherPlace = "MotherPlace";
        public const string chFamilyStatus = "FamilyStatus";
        public const string chEducation = "Education";
        public const string chEmployment = "Employment";
        public const string chBirthPlace = "BirthPlace";
        public const string chSex = "Sex";
        public const string chChildWasBirth = "ChildWasBirth";
        public const string chBirthAttendant = "BirthAttendant";
        public const string chMotherLocation = "MotherLocation";
        public const string chChildBirthLocation = "ChildBirthLocation";
        public const string ObjectDescription = "Свидетельство о рождении";
        /// <summary>
        /// _Entity is the data name the public constructor passes to the base and the name both
        /// GetInstance overloads request. InternalValidate compares Description.Name with it, so an
        /// object created under another data name skips the mother-address checks but keeps the
        /// child checks.
        /// </summary>
        public const string _Entity = "SELSARIA.BIRTH_CERTIFICATE";
        #endregion Constants

        #region Constructors
        /// <summary>
        /// Creates an object bound to the _Entity data name.
        /// </summary>
        public BIRTH_CERTIFICATE():base(_Entity)
        {}
        /// <summary>
        /// Lets a derived type bind to a different data name; KernelGetObject() passes
        /// this.DataName back in, so a copy keeps the caller's name instead of falling back to
        /// _Entity.
        /// </summary>
        protected BIRTH_CERTIFICATE(string DataName):base(DataName)
        {}
        /// <summary>
        /// Used by the KernelGetObject override to build an object tied to a description, an
        /// apartment and a primary key value.
        /// </summary>
        protected BIRTH_CERTIFICATE(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }
        #endregion Constructors

        #region Serialization Constructor
        /// <summary>
        /// Deserialization hook required by ISerializable-style serialization; nothing specific to
        /// this type is read here.
        /// </summary>
        protected BIRTH_CERTIFICATE(SerializationInfo info, StreamingContext context) : base(info, context)
        { }
        #endregion Serialization Constructor

        #region Get Instance
        /// <summary>
        /// Framework factory: returning this concrete type is what makes the casts in GetInstance
        /// succeed. A derived type that does not override this would get a plain BIRTH_CERTIFICATE
        /// back.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new BIRTH_CERTIFICATE(od, apartment, pkValue);
        }
        /// <summary>
        /// Parameterless factory variant; it reuses the current DataName, so instances made under a
        /// different data name through the protected constructor reproduce themselves with that
        /// same name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new BIRTH_CERTIFICATE(this.DataName);
        }
        #endregion Get Instance

        #region Properties
        /// <summary>
        /// Every property looks its field up by name in Fields on each access and casts it; nothing
        /// is cached, so the properties stay in step with whatever the base keeps in Fields.
        /// </summary>
        public GuidField BirthCertificateID { get { return (GuidField)Fields[aBirthCertificateID]; } }
        public StringField Series { get { return (StringField)Fields[aSeries]; } }
        public StringField Number { get { return (StringField)Fields[aNumber]; } }
        public DateTimeField IssueDate { get { return (DateTimeField)Fields[aIssueDate]; } }
        public DateTimeField ChildBirthday { get { return (DateTimeField)Fields[aChildBirthday]; } }
        public DateTimeField MotherBirthday { get { return (DateTimeField)Fields[aMotherBirthday]; } }
        public StringField MotherFirstName { get { return (StringField)Fields[aMotherFirstName]; } }
        public StringField MotherLastName { get { return (StringField)Fields[aMotherLastName]; } }
        public StringField MotherFatherName { get { return (StringField)Fields[aMotherFatherName]; } }
        public StringField ChildLastName { get { return (StringField)Fields[aChildLastName]; } }
        public IntField FirstAppearance { get { return (IntField)Fields[aFirstAppearance]; } }
        public IntField ChildNumber { get { return (IntField)Fields[aChildNumber]; } }
        public IntField ChildWeight { get { return (IntField)Fields[aChildWeight]; } }
        public IntField ChildLength { get { return (IntField)Fields[aChildLength]; } }
        public IntField ChildBirthNumber { get { return (IntField)Fields[aChildBirthNumber]; } }
        public IntField BornsNumber { get { return (IntField)Fields[aBornsNumber]; } }
        public DateTimeField ChildBirthTime { get { return (DateTimeField)Fields[aChildBirthTime]; } }
        public StringField RecipientLastName { get { return (StringField)Fields[aRecipientLastName]; } }
        public StringField RecipientFirstName { get { return (StringField)Fields[aRecipientFirstName]; } }
        public StringField RecipientFatherName { get { return (StringField)Fields[aRecipientFatherName]; } }
        public StringField DoctorLastName { get { return (StringField)Fields[aDoctorLastName]; } }
        public StringField DoctorFirstName { get { return (StringField)Fields[aDoctorFirstName]; } }
        public StringField DoctorFatherName { get { return (StringField)Fields[aDoctorFatherName]; } }
        public StringField DirectorLastName { get { return (StringField)Fields[aDirectorLastName]; } }
        public StringField DirectorFirstName { get { return (StringField)Fields[aDirectorFirstName]; } }
        public StringField DirectorFatherName { get { return (StringField)Fields[aDirectorFatherName]; } }
        public StringField DoctorSpeciality { get { return (StringField)Fields[aDoctorSpeciality]; } }
        public StringField RecipientDocument { get { return (StringField)Fields[aRecipientDocument]; } }
        public StringField MotherAddressSubject { get { return (StringField)Fields[aMotherAddressSubject]; } }
        public StringField MotherAddressDistrict { get { return (StringField)Fields[aMotherAddressDistrict]; } }
        public StringField MotherAddressCity { get { return (StringField)Fields[aMotherAddressCity]; } }
        public StringField MotherAddressStreet { get { return (StringField)Fields[aMotherAddressStreet]; } }
        public StringField MotherHouse { get { return (StringField)Fields[aMotherHouse]; } }
        public StringField MotherFlat { get { return (StringField)Fields[aMotherFlat]; } }
        public StringField ChildBirthAddressSubject { get { return (StringField)Fields[aChildBirthAddressSubject]; } }
        public StringField ChildBirthAddressDistrict { get { return (StringField)Fields[aChildBirthAddressDistrict]; } }
        public StringField ChildBirthAddressCity { get { return (StringField)Fields[aChildBirthAddressCity]; } }
        /// <summary>
        /// IsMother, KnownOnlyBirthYear, Culled and MotherPlace are the bool fields that Initialize
        /// gives explicit defaults.
        /// </summary>
        public BoolField IsMother { get { return (BoolField)Fields[aIsMother]; } }
        public StringField LicenceNumber { get { return (StringField)Fields[aLicenceNumber]; } }
        public DateTimeField LicenceDate { get { return (DateTimeField)Fields[aLicenceDate]; } }
        public StringField ChildRelation { get { return (StringField)Fields[aChildRelation]; } }
        public BoolField KnownOnlyBirthYear { get { return (BoolField)Fields[aKnownOnlyBirthYear]; } }
        public DateTimeField CreateDateTime { get { return (DateTimeField)Fields[aCreateDateTime]; } }
        public BoolField Culled { get { return (BoolField)Fields[aCulled]; } }
        /// <summary>
        /// InternalValidate reads MotherPlace.Value as a plain bool without an IsNull check,
        /// relying on Initialize having set it to false for new objects.
        /// </summary>
        public BoolField MotherPlace { get { return (BoolField)Fields[aMotherPlace]; } }
        /// <summary>
        /// Choice fields hold the integer codes of the matching nested class; validation checks
        /// IsNull before reading Value on these.
        /// </summary>
        public ChoiceField FamilyStatus { get { return (ChoiceField)Fields[chFamilyStatus]; } }
        public ChoiceField Education { get { return (ChoiceField)Fields[chEducation]; } }
        public ChoiceField Employment { get { return (ChoiceField)Fields[chEmployment]; } }
        public ChoiceField BirthPlace { get { return (ChoiceField)Fields[chBirthPlace]; } }
        public ChoiceField Sex { get { return (ChoiceField)Fields[chSex]; } }
        public ChoiceField ChildWasBirth { get { return (ChoiceField)Fields[chChildWasBirth]; } }
        public ChoiceField BirthAttendant { get { return (ChoiceField)Fields[chBirthAttendant]; } }
        public ChoiceField MotherLocation { get { return (ChoiceField)Fields[chMotherLocation]; } }
        public ChoiceField ChildBirthLocation { get { return (ChoiceField)Fields[chChildBirthLocation]; } }
        #endregion Properties

        #region Get instanse
        /// <summary>
        /// With no apartment the object comes from BaseObject's static GetInstance, otherwise from
        /// the apartment's own; in both cases it is requested by _Entity and cast to this type. A
        /// call with no arguments binds here, since the primary-key overload has no default for
        /// primaryKey, and gives a new object.
        /// </summary>
        public static BIRTH_CERTIFICATE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (BIRTH_CERTIFICATE)BaseObject.GetInstance(_Entity, isNew);
            else
                return (BIRTH_CERTIFICATE)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Loads by primary key through the same base-or-apartment choice; the key is passed as
        /// object, so its type must be whatever the underlying GetInstance accepts for this entity.
        /// </summary>
        public static BIRTH_CERTIFICATE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (BIRTH_CERTIFICATE)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (BIRTH_CERTIFICATE)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion Get instanse

        #region DefineCommands
        /// <summary>
        /// Adds no commands for this entity, whatever the context or request type.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        { }
        #endregion DefineCommands

        #region Validate code
        /// <summary>
        /// Builds the error collection by running the base validation first and then adding this
        /// entity's checks to the same collection.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            var res = base.InternalValidate(context);
            // The mother-address checks run only when the description is exactly this entity; the
            // child checks below run for any description.
            if (Description.Name == _Entity)
            {
                // With MotherPlace false (its default), subject, city and MotherLocation are all
                // required. District and flat are never required here.
                if (!MotherPlace.Value)
                {
                    if (MotherAddressSubject.IsNull)
                        res[this, siaMotherAddressSubject] = "Обязательное поле";
                    if (MotherAddressCity.IsNull)
                        res[this, siaMotherAddressCity] = "Обязательное поле";
                    if (MotherLocation.IsNull)
                        res[this, sichMotherLocation] = "Обязательное поле";
                }
                // This check does not depend on MotherPlace: even when MotherPlace is true, a
                // MotherLocation of 0 still requires street and house. IsNull is tested first so
                // Value is read only when a code is set.
                if (!MotherLocation.IsNull
                    && MotherLocation.Value == 0)
                {
                    if (MotherAddressStreet.IsNull)
                        res[this, siaMotherAddressStreet] = "Обязательное поле";
                    if (MotherHouse.IsNull)
                        res[this, siaMotherHouse] = "Обязательное поле";
                }
            }
            // The 300 lower bound applies only when ChildWasBirth is 0 and a weight was entered.
            // For example, weight 250 with ChildWasBirth 0 gives an error, weight 250 with
            // ChildWasBirth 1 does not, and a null weight passes.
            if (!ChildWasBirth.IsNull
                && ChildWasBirth.Value == 0
                && !ChildWeight.IsNull
                && ChildWeight.Value < 300)
                res[this, siaChildWeight] = "Вес ребёнка при одноплодных родах >= 300г";
            // Length must be at least 25 whenever it is set, regardless of ChildWasBirth: 24
            // fails, 25 passes, and null passes.
            if (!ChildLength.IsNull
                && ChildLength.Value < 25)
                res[this, siaChildLength] = "Рост ребёнка >= 25см";
            // When ChildWasBirth is 1, both ChildBirthNumber and BornsNumber become required;
            // their values are not range-checked.
            if (!ChildWasBirth.IsNull
                && ChildWasBirth.Value == 1)
            {
                if (ChildBirthNumber.IsNull)
                    res[this, siaChildBirthNumber] = "Обязательное поле";
                if (BornsNumber.IsNull)
                    res[this, siaBornsNumber] = "Обязательное поле";
            }
            // Returns the base errors together with any added here; an empty collection means no
            // check fired.
            return res;
        }
        #endregion Validate code

        /// <summary>
        /// Runs when the object is initialized; base.Initialize goes first so the fields exist
        /// before defaults are written into them.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // IsMother starts true and KnownOnlyBirthYear and Culled start false, so these bools
            // have values before any user input.
            IsMother.Value = true;
            KnownOnlyBirthYear.Value = false;
            Culled.Value = false;
            // Starting MotherPlace at false puts new records into the branch of InternalValidate
            // that requires the mother's address subject, city and location until it is set to
            // true.
            MotherPlace.Value = false;
            // CreateDateTime is taken from LocalConfiguration.GetDateTime once, at initialization,
            // and is not refreshed on later changes.
            CreateDateTime.Value = LocalConfiguration.GetDateTime();
        }

        /// <summary>
        /// Plain auto-property not backed by Fields: it starts false, is not set by Initialize, and
        /// is not checked by InternalValidate.
        /// </summary>
        public bool HasCdaBirthCertificate { get; set; }
    }
}
