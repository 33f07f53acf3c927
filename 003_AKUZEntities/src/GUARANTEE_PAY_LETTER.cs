/*
 * Entity class for AKUZ.GUARANTEE_PAY_LETTER. It gives typed accessors over the base object's
 * name-keyed Fields collection for a Guid id, three dates (finish, create, posting), two decimal
 * limits, a number, additional info and a boolean flag. It also has pointers to a
 * PHYSICAL_CONTRACT and a USERS object and two child lists. Instances come from the GetInstance
 * overloads, through a given Apartment or otherwise through BaseObject, and the KernelGetObject
 * overrides construct this type. Initialize sets IsAdditionalLetter to false after the base
 * initialisation.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using VCLib.Entities;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Гарантийное письмо к договору (Гарантии) [AKUZ.GUARANTEE_PAY_LETTER]
    /// </summary>
    [Serializable]
    public class GUARANTEE_PAY_LETTER : AKUZDataObject
    {
        #region Constructors
        /// <summary>
        /// Public constructor that ties the object to the AKUZ.GUARANTEE_PAY_LETTER entity name.
        /// </summary>
        public GUARANTEE_PAY_LETTER() : base(_Entity) { }
        protected GUARANTEE_PAY_LETTER(string DataName) : base(DataName) { }
        protected GUARANTEE_PAY_LETTER(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Deserialization constructor that rebuilds the object from the serialized info and
        /// context through the base class.
        /// </summary>
        protected GUARANTEE_PAY_LETTER(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        #endregion Constructors

        #region Factory methods
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Creates this type from the description, apartment and key, rather than a plain base
            // object.
            return new GUARANTEE_PAY_LETTER(od, apartment, pkValue);
        }
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Passes only DataName on; field values are not copied.
            return new GUARANTEE_PAY_LETTER(this.DataName);
        }

        /// <summary>
        /// Constructs instance of GUARANTEE_PAY_LETTER
        /// </summary>
        public new static GUARANTEE_PAY_LETTER GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment, the static BaseObject.GetInstance is used; with one, the
            // apartment creates or fetches the object. Either result is cast, so a different type
            // throws InvalidCastException. The new modifier hides the inherited static GetInstance
            // with this signature.
            if (apartment == null) return (GUARANTEE_PAY_LETTER)BaseObject.GetInstance(_Entity, isNew);
            else return (GUARANTEE_PAY_LETTER)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Constructs instance of GUARANTEE_PAY_LETTER
        /// </summary>
        public static GUARANTEE_PAY_LETTER GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Same apartment-or-BaseObject routing, keyed by primary key.
            if (apartment == null) return (GUARANTEE_PAY_LETTER)BaseObject.GetInstance(_Entity, primaryKey);
            else return (GUARANTEE_PAY_LETTER)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion Factory methods

        #region EntityFields
        /// <summary>
        /// Описание объекта 
        /// </summary>
        public const string ObjectDescription = "Гарантийное письмо к договору";

        /// <summary>
        /// Имя сущности 
        /// </summary>
        public const string _Entity = "AKUZ.GUARANTEE_PAY_LETTER";

        #endregion EntityFields

        #region EntityAttributesFieldsName
        /// <summary>
        /// Names under which each field object is stored in Fields; every property below depends on
        /// its string matching.
        /// </summary>
        public const string aGuaranteePayLetterID = "GuaranteePayLetterID";
        public const string aFinishDate = "FinishDate";
        public const string aCreateDate = "CreateDate";
        /// <summary>
        /// PayLimit and ExternalLimit are kept as DecimalField values.
        /// </summary>
        public const string aPayLimit = "PayLimit";
        public const string aExternalLimit = "ExternalLimit";
        public const string aPostingDate = "PostingDate";
        public const string aNumber = "Number";
        public const string aAdditionalInfo = "AdditionalInfo";
        /// <summary>
        /// Boolean flag; it is the one attribute Initialize gives a default.
        /// </summary>
        public const string aIsAdditionalLetter = "IsAdditionalLetter";

        /// <summary>
        /// Pointer field names; their Values hold the linked PHYSICAL_CONTRACT and USERS objects.
        /// </summary>
        public const string pPhysicalContract = "PhysicalContract";
        public const string pUsers = "Users";

        /// <summary>
        /// Медицинские услуги, на которые распространяется письмо
        /// </summary>
        public const string cGuaranteeLinkMedservices = "GuaranteeLinkMedservices";

        /// <summary>
        /// Файлы гарантийного письма
        /// </summary>
        public const string cGuaranteePayFiles = "GuaranteePayFiles";
        #endregion EntityAttributesFieldsName

        #region EntityAttributesFields
        /// <summary>
        /// Static StepString forms of the names, converted implicitly from the string constants.
        /// </summary>
        public static readonly StepString siaGuaranteePayLetterID = aGuaranteePayLetterID;
        public GuidField GuaranteePayLetterID
        {
            get { return (GuidField)Fields[aGuaranteePayLetterID]; }
        }
        public static readonly StepString siaFinishDate = aFinishDate;
        public DateTimeField FinishDate
        {
            // The three dates are separate DateTimeFields, each looked up by name and cast on
            // every access.
            get { return (DateTimeField)Fields[aFinishDate]; }
        }
        public static readonly StepString siaCreateDate = aCreateDate;
        public DateTimeField CreateDate
        {
            get { return (DateTimeField)Fields[aCreateDate]; }
        }
        public static readonly StepString siaPayLimit = aPayLimit;
        public DecimalField PayLimit
        {
            get { return (DecimalField)Fields[aPayLimit]; }
        }
        public static readonly StepString siaExternalLimit = aExternalLimit;
        public DecimalField ExternalLimit
        {
            get { return (DecimalField)Fields[aExternalLimit]; }
        }
        public static readonly StepString siaPostingDate = aPostingDate;
        public DateTimeField PostingDate
        {
            get { return (DateTimeField)Fields[aPostingDate]; }
        }
        public static readonly StepString siaNumber = aNumber;
        public StringField Number
        {
            // Number is a StringField, not a numeric field.
            get { return (StringField)Fields[aNumber]; }
        }
        public static readonly StepString siaAdditionalInfo = aAdditionalInfo;
        public StringField AdditionalInfo
        {
            get { return (StringField)Fields[aAdditionalInfo]; }
        }
        public static readonly StepString siaIsAdditionalLetter = aIsAdditionalLetter;
        public BoolField IsAdditionalLetter
        {
            get { return (BoolField)Fields[aIsAdditionalLetter]; }
        }
        #endregion EntityAttributesFields

        #region EntityPointersFields
        public static readonly StepString sipPhysicalContract = pPhysicalContract;
        public PHYSICAL_CONTRACT PhysicalContract
        {
            // Reads cast the pointer's Value to PHYSICAL_CONTRACT; the setter overwrites that
            // Value.
            get { return (PHYSICAL_CONTRACT)Fields[pPhysicalContract].Value; }
            set { Fields[pPhysicalContract].Value = value; }
        }
        public static readonly StepString sipUsers = pUsers;
        public USERS Users
        {
            // Same Value-based read and write as PhysicalContract, cast to USERS.
            get { return (USERS)Fields[pUsers].Value; }
            set { Fields[pUsers].Value = value; }
        }
        #endregion EntityPointersFields

        #region EntityChildsFields
        public static readonly StepString sicGuaranteeLinkMedservices = cGuaranteeLinkMedservices;
        public ChildList GuaranteeLinkMedservices
        {
            // Returns the ChildList stored in Fields itself, not a copy of it.
            get { return (ChildList)Fields[cGuaranteeLinkMedservices]; }
        }
        public static readonly StepString sicGuaranteePayFiles = cGuaranteePayFiles;
        public ChildList GuaranteePayFiles
        {
            // Second child list, read the same way under its own name.
            get { return (ChildList)Fields[cGuaranteePayFiles]; }
        }
        #endregion EntityChildsFields


        #region AfterCreate
        protected override void Initialize()
        {
            // Base initialisation runs first, so the false default below is assigned after it and
            // not overwritten by it.
            base.Initialize();

            // Инициализация начальных значений полей (конструктор)
            this.IsAdditionalLetter.Value = false;
        }
        #endregion AfterCreate
    }
}
