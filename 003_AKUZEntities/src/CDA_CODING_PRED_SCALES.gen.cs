/*
 * Defines the data object for entity "AKUZ.CDA_CODING_PRED_SCALES", holding a Guid identifier,
 * separate date and time fields, a decimal result, a text interpretation, four references and the
 * child list CdaParameterScales. Each property is a typed view over the inherited Fields
 * collection, keyed by a name constant, with a static StepString built from the same name.
 * GetInstance and KernelGetObject supply instances. Unlike the other entities here, its validation
 * declares no required reference. In a ValidationContext it only nests the child entity's
 * requirements, and InternalValidate adds child validation when the list is non-empty.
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
    /// Auto-generated CDA_CODING_PRED_SCALES.
    /// Кодирование прогностических шкал
    /// </summary>
    [Serializable]
    public class CDA_CODING_PRED_SCALES : AKUZDataObject
    {
        #region Field constants.
        public const string aCdaCodingPredScalesID = "CdaCodingPredScalesID";
        /// <summary>
        /// Date and time are kept in two separate DateTimeField entries, each under its own key.
        /// </summary>
        public const string aDatePredScale = "DatePredScale";
        public const string aTimePredScale = "TimePredScale";
        /// <summary>
        /// Key of the decimal result field.
        /// </summary>
        public const string aResultPredScale = "ResultPredScale";
        /// <summary>
        /// Key of the string field that holds the interpretation of the result.
        /// </summary>
        public const string aResultInterpretation = "ResultInterpretation";
        #endregion // Field constants.
        #region References.
        public const string pCdaObjAssessmentPatient = "CdaObjAssessmentPatient";
        public const string pEhrRusEhndeh99si = "EhrRusEhndeh99si";
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
        public const string pEhrRusBl1q5ar6fu = "EhrRusBl1q5ar6fu";
        #endregion // References.
        #region Child collection constants.
        /// <summary>
        /// Key of the child list; its StepString is the grouping path for child requirements and
        /// child validation.
        /// </summary>
        public const string cCdaParameterScales = "CdaParameterScales";
        #endregion // Child collection constants.
        // Other constants.
        public const string ObjectDescription = @"Кодирование прогностических шкал";
        /// <summary>
        /// Duplicates the public constructor's literal; GetInstance uses this value, so keep the
        /// two equal.
        /// </summary>
        public const string _Entity = @"AKUZ.CDA_CODING_PRED_SCALES";
        #region Constructors.
        public CDA_CODING_PRED_SCALES() : base("AKUZ.CDA_CODING_PRED_SCALES"){}
        protected CDA_CODING_PRED_SCALES(string DataName) : base(DataName) {}
        protected CDA_CODING_PRED_SCALES(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue) {}
        /// <summary>
        /// Deserialization constructor; restoring state is left entirely to the base class.
        /// </summary>
        protected CDA_CODING_PRED_SCALES(SerializationInfo info, StreamingContext context) : base(info, context) {}
        #endregion // Constructors.

        #region KernelGetObject(), etc.
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
            { return new CDA_CODING_PRED_SCALES(od, apartment, pkValue); }
        /// <summary>
        /// Returns a new object carrying this instance's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject() { return new CDA_CODING_PRED_SCALES(DataName); }
        #endregion // KernelGetObject(), etc.

        #region Properties.
        public GuidField CdaCodingPredScalesID { get { return (GuidField) Fields[aCdaCodingPredScalesID]; } }
        public static readonly StepString siaCdaCodingPredScalesID = new StepString(aCdaCodingPredScalesID);
        /// <summary>
        /// Returns the field wrapper, not a DateTime; TimePredScale below works the same way.
        /// </summary>
        public DateTimeField DatePredScale { get { return (DateTimeField) Fields[aDatePredScale]; } }
        public static readonly StepString siaDatePredScale = new StepString(aDatePredScale);
        public DateTimeField TimePredScale { get { return (DateTimeField) Fields[aTimePredScale]; } }
        public static readonly StepString siaTimePredScale = new StepString(aTimePredScale);
        /// <summary>
        /// Exposes the DecimalField object through which the numeric result is read and written.
        /// </summary>
        public DecimalField ResultPredScale { get { return (DecimalField) Fields[aResultPredScale]; } }
        public static readonly StepString siaResultPredScale = new StepString(aResultPredScale);
        public StringField ResultInterpretation { get { return (StringField) Fields[aResultInterpretation]; } }
        public static readonly StepString siaResultInterpretation = new StepString(aResultInterpretation);
        public CDA_OBJ_ASSESSMENT_PATIENT CdaObjAssessmentPatient
        {
            get { return (CDA_OBJ_ASSESSMENT_PATIENT) Fields[pCdaObjAssessmentPatient].Value; }
            set { Fields[pCdaObjAssessmentPatient].Value = value; }
        }
        public static readonly StepString sipCdaObjAssessmentPatient = new StepString(pCdaObjAssessmentPatient);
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
            // A stored value of another type makes this cast throw; null is returned as null.
            get { return (EHR.Entities.EHR_RUS_BL1Q5AR6FU) Fields[pEhrRusBl1q5ar6fu].Value; }
            set { Fields[pEhrRusBl1q5ar6fu].Value = value; }
        }
        public static readonly StepString sipEhrRusBl1q5ar6fu = new StepString(pEhrRusBl1q5ar6fu);
        /// <summary>
        /// Cast to ChildList; InternalValidate reads Count on it during every validation.
        /// </summary>
        public ChildList CdaParameterScales { get { return (ChildList) Fields[cCdaParameterScales]; } }
        public static readonly StepString sicCdaParameterScales = new StepString(cCdaParameterScales);
        #endregion // Properties.

        #region GetInstance(), etc.
        /// <summary>
        /// Example: GetInstance() uses isNew = true and calls
        /// BaseObject.GetInstance("AKUZ.CDA_CODING_PRED_SCALES", true).
        /// </summary>
        public static CDA_CODING_PRED_SCALES GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null ?
                (CDA_CODING_PRED_SCALES) BaseObject.GetInstance(_Entity, isNew) :
                (CDA_CODING_PRED_SCALES) apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// With an apartment the lookup uses apartment.GetInstance(_Entity, primaryKey); otherwise
        /// it uses BaseObject. A bool key must be typed as object to reach this overload.
        /// </summary>
        public static CDA_CODING_PRED_SCALES GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ?
                (CDA_CODING_PRED_SCALES) BaseObject.GetInstance(_Entity, primaryKey) :
                (CDA_CODING_PRED_SCALES) apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion // GetInstance(), etc.

        #region RequiredAttributes.
        /// <summary>
        /// Returns the base paths, plus the child requirements when validating; it adds no path of
        /// this entity's own.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var collection = base.GetRequiredAttributes(context);
            // For any non-validation context, the base collection is returned unchanged.
            if(context is ValidationContext)
            {

                // Fetches the required attributes of "AKUZ.CDA_PARAMETER_SCALE" by entity name and
                // nests them under the child-list path. The string must name the type stored in
                // CdaParameterScales.
                collection.GetCollection(sicCdaParameterScales).Add(
                    BaseObject.GetRequiredAttributes("AKUZ.CDA_PARAMETER_SCALE", context));
            }
            return collection;
        }
        #endregion //RequiredAttributes.

        #region Required and Validation...
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Starts from the base errors. No reference is checked for null here, in line with
            // GetRequiredAttributes listing none.
            var collection = base.InternalValidate(context);


            // Validates the children only when the list has at least one item. An empty list adds
            // nothing beyond the base errors.
            if(CdaParameterScales.Count > 0) Validate(context, sicCdaParameterScales, collection);
            return collection;
        }
        #endregion // Required and Validation...
    }
}
