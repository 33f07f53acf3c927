/*
 * Defines a serializable entity holding a justification text, a Guid key field and two optional
 * links to other entity objects. Properties index the inherited Fields collection by the constants
 * declared below, and instances come from the static GetInstance overloads. Validation adds both
 * links as required paths and reports an error when neither link is set.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_SECTION_ELU : AKUZDataObject
    {
        #region Constants
        /// <summary>
        /// Keys used to index Fields. The StepString fields at the end repeat the same text and
        /// must stay in step with these keys.
        /// </summary>
        public const string aJustificationOfDirection = "JustificationOfDirection";
        public const string aCdaSectionEluID = "CdaSectionEluID";
        public const string pCdaRefMedicalServices = "CdaRefMedicalServices";
        public const string pCdaRefHospReahabExamCons = "CdaRefHospReahabExamCons";
        public const string ObjectDescription = "Описание и обоснование направления";
        public const string _Entity = "AKUZ.CDA_SECTION_ELU";
        #endregion
        #region Constructors
        public CDA_SECTION_ELU() : base(_Entity) {}
        protected CDA_SECTION_ELU(string DataName) : base(DataName) {}
        protected CDA_SECTION_ELU(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
            : base(od, apartment, pkValue) {
        }
        protected CDA_SECTION_ELU(SerializationInfo info, StreamingContext context) : base(info, context) {}
        #endregion
        #region Service Functions
        /// <summary>
        /// Factory override that creates an object of this concrete class for a given description,
        /// apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            BaseObject obj = new CDA_SECTION_ELU(od, apartment, pkValue);
            return obj;
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_ELU(this.DataName);
        }
        /// <summary>
        /// Returns the StringField itself, so callers get or set the text through it rather than
        /// receiving a string.
        /// </summary>
        public StringField JustificationOfDirection
        {
            get { return (StringField)this.Fields[aJustificationOfDirection]; }
        }
        public GuidField CdaSectionEluID
        {
            get { return (GuidField)this.Fields[aCdaSectionEluID]; }
        }
        /// <summary>
        /// Reads and writes the linked object through the field's Value. This link and
        /// CdaRefHospReahabExamCons are alternatives: InternalValidate needs at least one of them
        /// to be non-null.
        /// </summary>
        public CDA_REF_MEDICAL_SERVICES CdaRefMedicalServices
        {
            get { return (CDA_REF_MEDICAL_SERVICES)this.Fields[pCdaRefMedicalServices].Value; }
            set { this.Fields[pCdaRefMedicalServices].Value = value; }
        }
        public CDA_REF_HOSP_REAHAB_EXAM_CONS CdaRefHospReahabExamCons
        {
            get { return (CDA_REF_HOSP_REAHAB_EXAM_CONS)this.Fields[pCdaRefHospReahabExamCons].Value; }
            set { this.Fields[pCdaRefHospReahabExamCons].Value = value; }
        }
        /// <summary>
        /// Builds or fetches an instance through the apartment when one is given, otherwise through
        /// BaseObject. GetInstance() and GetInstance(true) both bind here, not to the primaryKey
        /// overload.
        /// </summary>
        public static CDA_SECTION_ELU GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_ELU)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_ELU)apartment.GetInstance(_Entity, isNew);
        }
        public static CDA_SECTION_ELU GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_ELU)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_ELU)apartment.GetInstance(_Entity, primaryKey);
        }
        /// <summary>
        /// In a ValidationContext both link paths are added as required attributes; outside
        /// validation the base paths come back unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                paths.Add(sipCdaRefHospReahabExamCons);
                paths.Add(sipCdaRefMedicalServices);
            }
            return paths;
        }
        
        /// <summary>
        /// Adds one error only when both links are null. With only CdaRefMedicalServices set the
        /// check passes, and with both set it also passes. The error is recorded against the
        /// CdaRefHospReahabExamCons path even though either link would satisfy the rule.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            var errors = base.InternalValidate(context);
            if (this.CdaRefHospReahabExamCons == null && this.CdaRefMedicalServices == null)
                errors[this, sipCdaRefHospReahabExamCons] = "Отсутствует привязка к документу";
            return errors;
        }
        #endregion // Service Functions

        #region Steps
        /// <summary>
        /// Path steps used for the required-attribute paths and as error keys.
        /// </summary>
        public static readonly StepString siaJustificationOfDirection = new StepString("JustificationOfDirection");
        public static readonly StepString siaCdaSectionEluID = new StepString("CdaSectionEluID");
        public static readonly StepString sipCdaRefMedicalServices = new StepString("CdaRefMedicalServices");
        public static readonly StepString sipCdaRefHospReahabExamCons = new StepString("CdaRefHospReahabExamCons");
        #endregion // Steps
    }
}
