/*
 * Defines a stored entity whose values live in the inherited Fields collection, keyed by the
 * string constants. Typed properties cast those fields, and reference properties read and write a
 * field's Value. Instances come from the static GetInstance overloads, which go through a given
 * Apartment or the inherited static GetInstance, and KernelGetObject lets the base build this
 * concrete type. Under a ValidationContext the entity nests the required paths of
 * AKUZ.CDA_RENMEZO_BENEFIT beneath its CdaRenmezoBenefits child list. InternalValidate validates
 * that list only when it has entries, and the StepString fields at the end wrap the same names as
 * path steps.
 */
using System;
using VCLib;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra;
using System.Runtime.Serialization;
using EHR.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Коды льгот
    /// </summary>
    [Serializable]
    public class CDA_SECTION_BENEFITS_RENMEZO : AKUZDataObject
    {
        #region Constants
        /// <summary>
        /// Идентификатор в соответствии с требованиями ФНСИ
        /// Длина: 36; Обязательность: R; Поле динамическое
        /// CdaSectionBenefitsRenmezoID
        /// </summary>
        public const string aCdaSectionBenefitsRenmezoID = "CdaSectionBenefitsRenmezoID";
        
        /// <summary>
        /// pCdaRenmezoReferralProvisionMedicalServices
        /// </summary>
        public const string pCdaRenmezoReferralProvisionMedicalServices = "CdaRenmezoReferralProvisionMedicalServices";
        
        /// <summary>
        /// cCdaRenmezoBenefits
        /// </summary>
        public const string cCdaRenmezoBenefits = "CdaRenmezoBenefits";
        
        /// <summary>
        /// Описание объекта домена
        /// </summary>
        public const string ObjectDescription = "Коды льгот";

        /// <summary>
        /// Идентификатор объекта, в рамках которого описывается домен
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_BENEFITS_RENMEZO";
        #endregion

        #region Constructors
        /// <summary>
        /// The public constructor binds the object to _Entity. The protected ones serve
        /// KernelGetObject, subclasses that pass another name, and deserialization.
        /// </summary>
        public CDA_SECTION_BENEFITS_RENMEZO() : base(_Entity) { }

        protected CDA_SECTION_BENEFITS_RENMEZO(string DataName) : base(DataName) { }

        protected CDA_SECTION_BENEFITS_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Deserialization constructor; all restoring of state is left to the base constructor.
        /// </summary>
        protected CDA_SECTION_BENEFITS_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #region Methods
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns an object of this class for the given description, apartment and key, so the
            // casts in GetInstance succeed for objects built this way.
            return new CDA_SECTION_BENEFITS_RENMEZO(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Passes this object's DataName rather than _Entity, so the new object carries the
            // same entity name, including one set by a subclass.
            return new CDA_SECTION_BENEFITS_RENMEZO(this.DataName);
        }

        // <summary>
        // Идентификатор в соответствии с требованиями ФНСИ
        // Длина: 36; Обязательность: R; Поле динамическое
        // CdaSectionBenefitsRenmezoID
        // </summary>
        public GuidField CdaSectionBenefitsRenmezoID { get { return (GuidField)this.Fields[aCdaSectionBenefitsRenmezoID]; } }
        
        /// <summary>
        /// Свойство для поля CdaRenmezoReferralProvisionMedicalServices
        /// </summary>
        public CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES CdaRenmezoReferralProvisionMedicalServices
        {
            // The cast lets null through, so an unset reference reads as null. A Value of another
            // type throws InvalidCastException here on read.
            get { return (CDA_RENMEZO_REFERRAL_PROVISION_MEDICAL_SERVICES)this.Fields[pCdaRenmezoReferralProvisionMedicalServices].Value; }
            set { this.Fields[pCdaRenmezoReferralProvisionMedicalServices].Value = value; }
        }
        
        /// <summary>
        /// Свойство для поля CdaRenmezoBenefits
        /// </summary>
        public ChildList CdaRenmezoBenefits { get { return (ChildList)this.Fields[cCdaRenmezoBenefits]; } }
        
        public static CDA_SECTION_BENEFITS_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment the inherited static GetInstance is used; otherwise the given
            // apartment creates the object. In both cases the result is cast to this class.
            // Example: GetInstance() picks this overload with isNew true and a null apartment.
            if (apartment == null)
            {
                return (CDA_SECTION_BENEFITS_RENMEZO)GetInstance(_Entity, isNew);
            }
            else
            {
                return (CDA_SECTION_BENEFITS_RENMEZO)apartment.GetInstance(_Entity, isNew);
            }
        }

        public static CDA_SECTION_BENEFITS_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Routes a primary-key lookup the same way. A bool argument binds to the isNew
            // overload instead, because an exact bool match wins overload resolution.
            if (apartment == null)
            {
                return (CDA_SECTION_BENEFITS_RENMEZO)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (CDA_SECTION_BENEFITS_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        /// <summary>
        /// Only for a ValidationContext, the required paths of AKUZ.CDA_RENMEZO_BENEFIT are nested
        /// under the CdaRenmezoBenefits step, so they apply to each child and not to this object.
        /// Other contexts get the base list unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the base list so inherited paths are kept. Other context types get that
            // list back unchanged.
            PathsCollection pathsCollection = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                pathsCollection.GetCollection(sicCdaRenmezoBenefits).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_RENMEZO_BENEFIT", context));
            }
            return pathsCollection;
        }
        
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // An empty child list skips child validation. The errors gathered by the base are
            // returned either way.
            if (this.CdaRenmezoBenefits.Count > 0)
            {
                Validate(context, sicCdaRenmezoBenefits, errors);
            }
            return errors;
        }
        #endregion

        #region Steps
        /// <summary>
        /// Each StepString wraps one field-name constant, and the constant's a, p or c prefix
        /// becomes sia, sip or sic here. These steps are what GetCollection and Validate receive
        /// above.
        /// </summary>
        public static readonly StepString siaCdaSectionBenefitsRenmezoID = new StepString(aCdaSectionBenefitsRenmezoID);
        public static readonly StepString sipCdaRenmezoReferralProvisionMedicalServices = new StepString(pCdaRenmezoReferralProvisionMedicalServices);
        public static readonly StepString sicCdaRenmezoBenefits = new StepString(cCdaRenmezoBenefits);
        #endregion
    }
}
