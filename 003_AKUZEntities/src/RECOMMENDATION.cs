/*
 * Declares a data-object type with a Guid ID, a choice field Recommendation and a reference to an
 * OUTCOME_OF_CONSCRIPT_CONSULTATION object. Properties read fields from the inherited Fields
 * collection by the name constants; the nested _Recommendation class names the integer codes 1 to
 * 4. GetInstance gets objects through the inherited static lookup or a given Apartment and casts
 * them to this type, and KernelGetObject makes copies of the same type.
 */
using System;
using VCLib.Entities;
using VCLib.Expressions;
using PriteTra.Common;
using PriteTra.Description;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    /// <summary>
    /// Рекомендация
    /// </summary>
    [Serializable()]
    public class RECOMMENDATION : AKUZDataObject
    {
        #region ' Fields '

        public const string aRecommendationID = "RecommendationID";
        /// <summary>
        /// The choice field name; the property and the nested _Recommendation class share this
        /// name.
        /// </summary>
        public const string chRecommendation = "Recommendation";

        /// <summary>
        /// The same reference name as in REASON_FOR_DISCR_DIAGNOSIS, so both types link to an
        /// OUTCOME_OF_CONSCRIPT_CONSULTATION under one field name.
        /// </summary>
        public const string pOutcomeOfConscriptConsultation = "OutcomeOfConscriptConsultation";

        #endregion

        #region ' Atributes name static '

        public static readonly StepString siaRecommendationID = new StepString(aRecommendationID);
        public static readonly StepString sichRecommendation = new StepString(chRecommendation);

        public static readonly StepString sipOutcomeOfConscriptConsultation = new StepString(pOutcomeOfConscriptConsultation);

        #endregion

        #region ' Constructors '

        /// <summary>
        /// New objects made this way get _Entity as their data name.
        /// </summary>
        public RECOMMENDATION() : base(_Entity) { }
        protected RECOMMENDATION(string DataName) : base(DataName) { }
        protected RECOMMENDATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected RECOMMENDATION(SerializationInfo info, StreamingContext context) : base(info, context) {
        }

        #endregion

        #region ' IBaseObjectXml '

        /// <summary>
        /// Keeps framework-built copies of type RECOMMENDATION, which the casts in GetInstance
        /// need.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new RECOMMENDATION(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new RECOMMENDATION(DataName);
        }

        #endregion

        #region ' Properties '

        public GuidField RecommendationID {
            get { return (GuidField)Fields[aRecommendationID]; }
        }
        /// <summary>
        /// Gives the ChoiceField itself; its value can be compared with the _Recommendation
        /// constants.
        /// </summary>
        public ChoiceField Recommendation {
            get { return (ChoiceField)Fields[chRecommendation]; }
        }

        /// <summary>
        /// Null clears the link; a value of another type throws InvalidCastException when read.
        /// </summary>
        public OUTCOME_OF_CONSCRIPT_CONSULTATION OutcomeOfConscriptConsultation {
            get { return (OUTCOME_OF_CONSCRIPT_CONSULTATION)Fields[pOutcomeOfConscriptConsultation].Value; }
            set { Fields[pOutcomeOfConscriptConsultation].Value = value; }
        }

        #endregion

        #region ' Entity '

        /// <summary>
        /// Each constant equals its suffix, 1 to 4; nothing in this class maps them to text.
        /// </summary>
        public static class _Recommendation
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }

        public const string ObjectDescription = "Рекомендация";
        public const string _Entity = "AKUZ.RECOMMENDATION";

        #endregion

        #region ' GetInstance '

        /// <summary>
        /// GetInstance() and GetInstance(true) resolve here; isNew is passed on unchanged to
        /// whichever lookup is used.
        /// </summary>
        public static new RECOMMENDATION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (RECOMMENDATION)GetInstance(_Entity, isNew);
            return (RECOMMENDATION)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Any non-bool key, such as a Guid, resolves here and goes to the Apartment when one is
        /// given.
        /// </summary>
        public static new RECOMMENDATION GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (RECOMMENDATION)GetInstance(_Entity, primaryKey);
            return (RECOMMENDATION)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

    }
}
