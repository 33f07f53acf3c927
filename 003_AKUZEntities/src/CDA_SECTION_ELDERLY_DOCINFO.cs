/*
 * Defines a serializable entity whose data lives in the Fields collection inherited from
 * AKUZDataObject, keyed by the string constants declared at the top. Typed properties return date,
 * string and Guid field objects directly, read and write three linked objects through each field's
 * Value, and expose one child list. Instances come from the static GetInstance overloads. During
 * validation the class adds the child entity's required attributes under the child list's path,
 * and it validates the children only when the list is non-empty.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_SECTION_ELDERLY_DOCINFO : AKUZDataObject
    {
        #region Constants
        /// <summary>
        /// Keys used to index Fields. Each one has a StepString twin in the Steps region built from
        /// the same text, so renaming one without the other makes property access and validation
        /// paths refer to different fields.
        /// </summary>
        public const string aDateDisable = "DateDisable";
        public const string aTimeDisable = "TimeDisable";
        public const string aDateDisableHZ = "DateDisableHZ";
        public const string aTimeDisableHZ = "TimeDisableHZ";
        public const string aMedicalContraindications = "MedicalContraindications";
        public const string aComment = "Comment";
        public const string aCdaSectionElderlyDocinfoID = "CdaSectionElderlyDocinfoID";
        /// <summary>
        /// Keys of fields whose Value holds another entity object; the properties below unwrap and
        /// assign that Value rather than returning the field object.
        /// </summary>
        public const string pEhrRusP360COA3OB = "EhrRusP360COA3OB";
        public const string pEhrRus876TV2P893 = "EhrRus876TV2P893";
        public const string pCdaNeedElderlyCare = "CdaNeedElderlyCare";
        /// <summary>
        /// Key of the field that is itself a ChildList of restriction records, which
        /// GetRequiredAttributes and InternalValidate both reach through its StepString twin.
        /// </summary>
        public const string cCdaRestrictionsVitalActivitys = "CdaRestrictionsVitalActivitys";
        public const string ObjectDescription = "Сведения о документе";
        /// <summary>
        /// Entity name passed to the base constructor and to every GetInstance call; the casts in
        /// GetInstance assume the framework produces this class for that name.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_ELDERLY_DOCINFO";
        #endregion
        #region Constructors
        public CDA_SECTION_ELDERLY_DOCINFO() : base(_Entity) {}
        protected CDA_SECTION_ELDERLY_DOCINFO(string DataName) : base(DataName) {}
        protected CDA_SECTION_ELDERLY_DOCINFO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
            : base(od, apartment, pkValue) {
        }
        /// <summary>
        /// Constructor that .NET runtime serialization calls for custom-serialized types; it only
        /// forwards to the base, so field state is restored there.
        /// </summary>
        protected CDA_SECTION_ELDERLY_DOCINFO(SerializationInfo info, StreamingContext context) : base(info, context) {}
        #endregion
        #region Service Functions
        /// <summary>
        /// Factory override that creates an object of this concrete class for a given description,
        /// apartment and key, in place of a bare base object.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            BaseObject obj = new CDA_SECTION_ELDERLY_DOCINFO(od, apartment, pkValue);
            return obj;
        }
        /// <summary>
        /// Uses this.DataName rather than _Entity, so the new object keeps whatever entity name the
        /// current one was built with, including a subclass's name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_ELDERLY_DOCINFO(this.DataName);
        }
        /// <summary>
        /// Returns the field object itself, not its value, so callers read or set the date through
        /// it. The cast throws InvalidCastException if the field under this key is not a
        /// DateTimeField.
        /// </summary>
        public DateTimeField DateDisable
        {
            get { return (DateTimeField)this.Fields[aDateDisable]; }
        }
        public DateTimeField TimeDisable
        {
            get { return (DateTimeField)this.Fields[aTimeDisable]; }
        }
        public DateTimeField DateDisableHZ
        {
            get { return (DateTimeField)this.Fields[aDateDisableHZ]; }
        }
        public DateTimeField TimeDisableHZ
        {
            get { return (DateTimeField)this.Fields[aTimeDisableHZ]; }
        }
        public StringField MedicalContraindications
        {
            get { return (StringField)this.Fields[aMedicalContraindications]; }
        }
        public StringField Comment
        {
            get { return (StringField)this.Fields[aComment]; }
        }
        public GuidField CdaSectionElderlyDocinfoID
        {
            get { return (GuidField)this.Fields[aCdaSectionElderlyDocinfoID]; }
        }
        /// <summary>
        /// Unlike the field properties above, this one unwraps Value and casts it. A null Value
        /// comes back as null, and a Value of another type throws on the cast.
        /// </summary>
        public EHR.Entities.EHR_RUS_P360COA3OB EhrRusP360COA3OB
        {
            get { return (EHR.Entities.EHR_RUS_P360COA3OB)this.Fields[pEhrRusP360COA3OB].Value; }
            set { this.Fields[pEhrRusP360COA3OB].Value = value; }
        }
        public EHR.Entities.EHR_RUS_876TV2P893 EhrRus876TV2P893
        {
            get { return (EHR.Entities.EHR_RUS_876TV2P893)this.Fields[pEhrRus876TV2P893].Value; }
            set { this.Fields[pEhrRus876TV2P893].Value = value; }
        }
        public CDA_NEED_ELDERLY_CARE CdaNeedElderlyCare
        {
            get { return (CDA_NEED_ELDERLY_CARE)this.Fields[pCdaNeedElderlyCare].Value; }
            set { this.Fields[pCdaNeedElderlyCare].Value = value; }
        }
        public ChildList CdaRestrictionsVitalActivitys
        {
            get { return (ChildList)this.Fields[cCdaRestrictionsVitalActivitys]; }
        }
        /// <summary>
        /// Returns a new or existing instance through the given apartment, or through BaseObject
        /// when apartment is null. A call with no arguments, or with a bool such as
        /// GetInstance(false), binds here rather than to the primaryKey overload, because bool
        /// matches better than object.
        /// </summary>
        public static CDA_SECTION_ELDERLY_DOCINFO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_ELDERLY_DOCINFO)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_ELDERLY_DOCINFO)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Looks up the instance for primaryKey, routed the same way as the overload above. A key
        /// whose static type is bool reaches this overload only if it is first cast to object.
        /// </summary>
        public static CDA_SECTION_ELDERLY_DOCINFO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_ELDERLY_DOCINFO)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_ELDERLY_DOCINFO)apartment.GetInstance(_Entity, primaryKey);
        }
        
        /// <summary>
        /// Only in a ValidationContext, adds the required attributes of the restriction child
        /// entity under the child list's path, so each child is checked against its own entity's
        /// rules. In other contexts the base paths are returned unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                paths.GetCollection(sicCdaRestrictionsVitalActivitys).Add(GetRequiredAttributes("AKUZ.CDA_RESTRICTIONS_VITAL_ACTIVITY", context));
            }
            return paths;
        }
        /// <summary>
        /// Runs the base checks first, then validates the restriction children into the same errors
        /// collection. An empty list skips child validation, so zero children is accepted.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            var errors = base.InternalValidate(context);
            if (this.CdaRestrictionsVitalActivitys.Count > 0)
                base.Validate(context, sicCdaRestrictionsVitalActivitys, errors);
            return errors;
        }
        #endregion // Service Functions

        #region Steps
        /// <summary>
        /// Path steps used in PathsCollection and as error keys; their text must match the
        /// constants above.
        /// </summary>
        public static readonly StepString siaDateDisable = new StepString("DateDisable");
        public static readonly StepString siaTimeDisable = new StepString("TimeDisable");
        public static readonly StepString siaDateDisableHZ = new StepString("DateDisableHZ");
        public static readonly StepString siaTimeDisableHZ = new StepString("TimeDisableHZ");
        public static readonly StepString siaMedicalContraindications = new StepString("MedicalContraindications");
        public static readonly StepString siaComment = new StepString("Comment");
        public static readonly StepString siaCdaSectionElderlyDocinfoID = new StepString("CdaSectionElderlyDocinfoID");
        public static readonly StepString sipEhrRusP360COA3OB = new StepString("EhrRusP360COA3OB");
        public static readonly StepString sipEhrRus876TV2P893 = new StepString("EhrRus876TV2P893");
        public static readonly StepString sipCdaNeedElderlyCare = new StepString("CdaNeedElderlyCare");
        public static readonly StepString sicCdaRestrictionsVitalActivitys = new StepString("CdaRestrictionsVitalActivitys");
        #endregion // Steps
    }
}
