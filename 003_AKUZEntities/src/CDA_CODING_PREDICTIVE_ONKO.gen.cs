/*
 * Defines the data object for entity "AKUZ.CDA_CODING_PREDICTIVE_ONKO", with a Guid identifier, a
 * ScaleDate, four references and a child list CdaParamClinicalScales. Values are read from the
 * inherited Fields collection by name constants, and static StepString paths wrap the same names.
 * GetRequiredAttributes and InternalValidate work as a pair. In a validation context, the first
 * declares EhrRusBl1q5ar6fu as required and nests the child entity's required attributes under the
 * child list. The second reports a missing EhrRusBl1q5ar6fu and validates the children only when
 * the list is non-empty.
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
    /// Auto-generated CDA_CODING_PREDICTIVE_ONKO.
    /// Кодирование прогностических шкал
    /// </summary>
    [Serializable]
    public class CDA_CODING_PREDICTIVE_ONKO : AKUZDataObject
    {
        #region Field constants.
        public const string aCdaCodingPredictiveOnkoID = "CdaCodingPredictiveOnkoID";
        /// <summary>
        /// Key of the ScaleDate date-time field in Fields.
        /// </summary>
        public const string aScaleDate = "ScaleDate";
        #endregion // Field constants.
        #region References.
        public const string pCdaSectionObjectiveAssessmentOnko = "CdaSectionObjectiveAssessmentOnko";
        public const string pEhrRusEhndeh99si = "EhrRusEhndeh99si";
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
        public const string pEhrRusBl1q5ar6fu = "EhrRusBl1q5ar6fu";
        #endregion // References.
        #region Child collection constants.
        /// <summary>
        /// Key of the child list; its StepString form is the path under which child requirements
        /// and child validation are grouped.
        /// </summary>
        public const string cCdaParamClinicalScales = "CdaParamClinicalScales";
        #endregion // Child collection constants.
        // Other constants.
        public const string ObjectDescription = @" Кодирование прогностических шкал";
        /// <summary>
        /// Entity name used by GetInstance. It duplicates the constructor literal, so keep both
        /// identical.
        /// </summary>
        public const string _Entity = @"AKUZ.CDA_CODING_PREDICTIVE_ONKO";
        #region Constructors.
        public CDA_CODING_PREDICTIVE_ONKO() : base("AKUZ.CDA_CODING_PREDICTIVE_ONKO"){}
        protected CDA_CODING_PREDICTIVE_ONKO(string DataName) : base(DataName) {}
        protected CDA_CODING_PREDICTIVE_ONKO(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue) {}
        protected CDA_CODING_PREDICTIVE_ONKO(SerializationInfo info, StreamingContext context) : base(info, context) {}
        #endregion // Constructors.

        #region KernelGetObject(), etc.
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
            { return new CDA_CODING_PREDICTIVE_ONKO(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new CDA_CODING_PREDICTIVE_ONKO(DataName); }
        #endregion // KernelGetObject(), etc.

        #region Properties.
        public GuidField CdaCodingPredictiveOnkoID { get { return (GuidField) Fields[aCdaCodingPredictiveOnkoID]; } }
        public static readonly StepString siaCdaCodingPredictiveOnkoID = new StepString(aCdaCodingPredictiveOnkoID);
        /// <summary>
        /// Returns the DateTimeField object, not a DateTime, so callers go through the field to
        /// read or set the value.
        /// </summary>
        public DateTimeField ScaleDate { get { return (DateTimeField) Fields[aScaleDate]; } }
        public static readonly StepString siaScaleDate = new StepString(aScaleDate);
        public CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO CdaSectionObjectiveAssessmentOnko
        {
            // Null in the field yields null; a value of another type makes the cast throw.
            get { return (CDA_SECTION_OBJECTIVE_ASSESSMENT_ONKO) Fields[pCdaSectionObjectiveAssessmentOnko].Value; }
            set { Fields[pCdaSectionObjectiveAssessmentOnko].Value = value; }
        }
        public static readonly StepString sipCdaSectionObjectiveAssessmentOnko =
            new StepString(pCdaSectionObjectiveAssessmentOnko);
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
        /// The field is cast to ChildList. InternalValidate reads its Count, so this cast must
        /// succeed whenever validation runs.
        /// </summary>
        public ChildList CdaParamClinicalScales { get { return (ChildList) Fields[cCdaParamClinicalScales]; } }
        public static readonly StepString sicCdaParamClinicalScales = new StepString(cCdaParamClinicalScales);
        #endregion // Properties.

        #region GetInstance(), etc.
        /// <summary>
        /// Example: GetInstance(true, ap) returns (CDA_CODING_PREDICTIVE_ONKO)
        /// ap.GetInstance("AKUZ.CDA_CODING_PREDICTIVE_ONKO", true).
        /// </summary>
        public static CDA_CODING_PREDICTIVE_ONKO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null ?
                (CDA_CODING_PREDICTIVE_ONKO) BaseObject.GetInstance(_Entity, isNew) :
                (CDA_CODING_PREDICTIVE_ONKO) apartment.GetInstance(_Entity, isNew);
        }
        public static CDA_CODING_PREDICTIVE_ONKO GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ?
                (CDA_CODING_PREDICTIVE_ONKO) BaseObject.GetInstance(_Entity, primaryKey) :
                (CDA_CODING_PREDICTIVE_ONKO) apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion // GetInstance(), etc.

        #region RequiredAttributes.
        /// <summary>
        /// Starts from the base class's paths and adds this entity's own only for validation. Other
        /// context types get the base result unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var collection = base.GetRequiredAttributes(context);
            // The type test on context means a RequiredAttributeContext that is not a
            // ValidationContext adds nothing here.
            if(context is ValidationContext)
            {
                // Lists the same reference that InternalValidate checks for null; change both
                // places together.
                collection.Add(sipEhrRusBl1q5ar6fu);

                // Fetches the required attributes of "AKUZ.CDA_PARAM_CLINICAL_SCALES" by entity
                // name and places them under the child-list path. The string must name the entity
                // stored in the list.
                collection.GetCollection(sicCdaParamClinicalScales).Add(
                    BaseObject.GetRequiredAttributes("AKUZ.CDA_PARAM_CLINICAL_SCALES", context));
            }
            return collection;
        }
        #endregion //RequiredAttributes.

        #region Required and Validation...
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors come first; this method only adds entries to the returned collection.
            var collection = base.InternalValidate(context);

            // Keys the error by this object and the reference path, using the fixed message
            // "Обязательное поле" ("required field").
            if(EhrRusBl1q5ar6fu == null) collection[this, sipEhrRusBl1q5ar6fu] = "Обязательное поле";

            // An empty list skips child validation entirely. For example, with Count 0 no child
            // errors are added, even if the parent reference is missing.
            if(CdaParamClinicalScales.Count > 0) Validate(context, sicCdaParamClinicalScales, collection);
            return collection;
        }
        #endregion // Required and Validation...
    }
}
