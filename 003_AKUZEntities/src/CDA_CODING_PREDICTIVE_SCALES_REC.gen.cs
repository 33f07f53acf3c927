/*
 * Defines the data object for entity "AKUZ.CDA_CODING_PREDICTIVE_SCALES_REC": a Guid identifier, a
 * DateTimeScale value, four references and the child list CdaParamClinicScaless. All values live
 * in the inherited Fields collection under the name constants, with matching static StepString
 * paths. Creation and lookup go through the GetInstance overloads or, inside the base class, the
 * KernelGetObject overrides. Validation runs in two steps. GetRequiredAttributes, for a
 * ValidationContext only, marks EhrRusBl1q5ar6fu as required and attaches the child entity's
 * requirements to the list. InternalValidate then flags a null EhrRusBl1q5ar6fu and validates the
 * list when it has items.
 */
#region Using...
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using AKUZ.Entities;
#endregion // Using...

namespace AKUZ.Entities
{
    /// <summary>
    /// Auto-generated CDA_CODING_PREDICTIVE_SCALES_REC.
    /// Кодирование прогностических шкал 
    /// </summary>
    [Serializable]
    public class CDA_CODING_PREDICTIVE_SCALES_REC : AKUZDataObject
    {
        #region Field constants.
        public const string aCdaCodingPredictiveScalesRecID = "CdaCodingPredictiveScalesRecID";
        /// <summary>
        /// Key of the DateTimeScale field; the property and its StepString are both built from this
        /// string.
        /// </summary>
        public const string aDateTimeScale = "DateTimeScale";
        #endregion // Field constants.
        #region References.
        public const string pCdaSectionObjectiveAssessmentPatientRec = "CdaSectionObjectiveAssessmentPatientRec";
        public const string pEhrRusEhndeh99si = "EhrRusEhndeh99si";
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
        public const string pEhrRusBl1q5ar6fu = "EhrRusBl1q5ar6fu";
        #endregion // References.
        #region Child collection constants.
        /// <summary>
        /// Key of the child list, used as-is for the Fields index and the StepString path; the
        /// doubled letter is part of the key.
        /// </summary>
        public const string cCdaParamClinicScaless = "CdaParamClinicScaless";
        #endregion // Child collection constants.
        // Other constants.
        public const string ObjectDescription = @"Кодирование прогностических шкал ";
        /// <summary>
        /// Same text as the public constructor's literal. GetInstance relies on this copy, so a
        /// mismatch would give the two paths different entity names.
        /// </summary>
        public const string _Entity = @"AKUZ.CDA_CODING_PREDICTIVE_SCALES_REC";
        #region Constructors.
        public CDA_CODING_PREDICTIVE_SCALES_REC() : base("AKUZ.CDA_CODING_PREDICTIVE_SCALES_REC"){}
        protected CDA_CODING_PREDICTIVE_SCALES_REC(string DataName) : base(DataName) {}
        protected CDA_CODING_PREDICTIVE_SCALES_REC(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue) {}
        protected CDA_CODING_PREDICTIVE_SCALES_REC(SerializationInfo info, StreamingContext context) : base(info, context) {}
        #endregion // Constructors.

        #region KernelGetObject(), etc.
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
            { return new CDA_CODING_PREDICTIVE_SCALES_REC(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new CDA_CODING_PREDICTIVE_SCALES_REC(DataName); }
        #endregion // KernelGetObject(), etc.

        #region Properties.
        public GuidField CdaCodingPredictiveScalesRecID { get { return (GuidField) Fields[aCdaCodingPredictiveScalesRecID]; } }
        public static readonly StepString siaCdaCodingPredictiveScalesRecID =
            new StepString(aCdaCodingPredictiveScalesRecID);
        /// <summary>
        /// Hands back the DateTimeField wrapper; the stored value is read and written through it.
        /// </summary>
        public DateTimeField DateTimeScale { get { return (DateTimeField) Fields[aDateTimeScale]; } }
        public static readonly StepString siaDateTimeScale = new StepString(aDateTimeScale);
        public CDA_SECTION_OBJECTIVE_ASSESSMENT_PATIENT_REC CdaSectionObjectiveAssessmentPatientRec
        {
            // Only the getter casts: a stored object that is not
            // CDA_SECTION_OBJECTIVE_ASSESSMENT_PATIENT_REC throws here, and null comes back as
            // null.
            get { return (CDA_SECTION_OBJECTIVE_ASSESSMENT_PATIENT_REC) Fields[pCdaSectionObjectiveAssessmentPatientRec].Value; }
            set { Fields[pCdaSectionObjectiveAssessmentPatientRec].Value = value; }
        }
        public static readonly StepString sipCdaSectionObjectiveAssessmentPatientRec =
            new StepString(pCdaSectionObjectiveAssessmentPatientRec);
        public EHR.Entities.EHR_RUS_EHNDEH99SI EhrRusEhndeh99si
        {
            get { return (EHR.Entities.EHR_RUS_EHNDEH99SI) Fields[pEhrRusEhndeh99si].Value; }
            set { Fields[pEhrRusEhndeh99si].Value = value; }
        }
        public static readonly StepString sipEhrRusEhndeh99si = new StepString(pEhrRusEhndeh99si);
        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
        {
            get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ) Fields[pEhrRusS0JLHGTLBJ].Value; }
            set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
        }
        public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(pEhrRusS0JLHGTLBJ);
        public EHR.Entities.EHR_RUS_BL1Q5AR6FU EhrRusBl1q5ar6fu
        {
            get { return (EHR.Entities.EHR_RUS_BL1Q5AR6FU) Fields[pEhrRusBl1q5ar6fu].Value; }
            set { Fields[pEhrRusBl1q5ar6fu].Value = value; }
        }
        public static readonly StepString sipEhrRusBl1q5ar6fu = new StepString(pEhrRusBl1q5ar6fu);
        /// <summary>
        /// Cast to ChildList; InternalValidate reads Count through this property on every
        /// validation.
        /// </summary>
        public ChildList CdaParamClinicScaless { get { return (ChildList) Fields[cCdaParamClinicScaless]; } }
        public static readonly StepString sicCdaParamClinicScaless = new StepString(cCdaParamClinicScaless);
        #endregion // Properties.

        #region GetInstance(), etc.
        /// <summary>
        /// Creates or obtains an object for _Entity, through the apartment when one is supplied and
        /// through BaseObject otherwise; isNew is passed through unchanged.
        /// </summary>
        public static CDA_CODING_PREDICTIVE_SCALES_REC GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null ?
                (CDA_CODING_PREDICTIVE_SCALES_REC) BaseObject.GetInstance(_Entity, isNew) :
                (CDA_CODING_PREDICTIVE_SCALES_REC) apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// A primary-key argument of any non-bool type selects this overload. The cast throws if
        /// the lookup returns another type.
        /// </summary>
        public static CDA_CODING_PREDICTIVE_SCALES_REC GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ?
                (CDA_CODING_PREDICTIVE_SCALES_REC) BaseObject.GetInstance(_Entity, primaryKey) :
                (CDA_CODING_PREDICTIVE_SCALES_REC) apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion // GetInstance(), etc.

        #region RequiredAttributes.
        /// <summary>
        /// Adds this entity's paths to the base collection only when context is a
        /// ValidationContext, and returns the same collection object it received from the base.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var collection = base.GetRequiredAttributes(context);
            // Other RequiredAttributeContext kinds get exactly the base result.
            if(context is ValidationContext)
            {
                // Declares the reference required; InternalValidate enforces the same rule, so
                // both lists must agree.
                collection.Add(sipEhrRusBl1q5ar6fu);

                // The nested requirements come from entity "AKUZ.CDA_PARAM_CLINIC_SCALES" by name
                // and are stored under the child-list path. The string must match the entity
                // actually held in the list.
                collection.GetCollection(sicCdaParamClinicScaless).Add(
                    BaseObject.GetRequiredAttributes("AKUZ.CDA_PARAM_CLINIC_SCALES", context));
            }
            return collection;
        }
        #endregion //RequiredAttributes.

        #region Required and Validation...
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Extends the base errors instead of replacing them.
            var collection = base.InternalValidate(context);

            // A null reference records the message "Обязательное поле" ("required field") against
            // this object and the reference path. Setting the reference clears the condition on
            // the next run.
            if(EhrRusBl1q5ar6fu == null) collection[this, sipEhrRusBl1q5ar6fu] = "Обязательное поле";

            // Children are validated only when Count is above zero. For example, an empty list
            // adds no child errors.
            if(CdaParamClinicScaless.Count > 0)
                Validate(context, sicCdaParamClinicScaless, collection);
            return collection;
        }
        #endregion // Required and Validation...
    }
}
