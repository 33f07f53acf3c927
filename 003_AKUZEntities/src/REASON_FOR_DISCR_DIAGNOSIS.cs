/*
 * Declares a data-object type with a Guid ID, a choice field Reason and a reference to an
 * OUTCOME_OF_CONSCRIPT_CONSULTATION object. Properties fetch fields from the inherited Fields
 * collection by the name constants, and the nested _Reason class gives names to the integer codes
 * 1, 2 and 3. GetInstance loads or creates objects either through the inherited static lookup or
 * through a given Apartment, and KernelGetObject makes copies of this same type.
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
    /// Причина расхождения ДЗ
    /// </summary>
    [Serializable()]
    public class REASON_FOR_DISCR_DIAGNOSIS : AKUZDataObject
    {
        #region ' Fields '

        public const string aReasonForDiscrDiagnosisID = "ReasonForDiscrDiagnosisID";
        /// <summary>
        /// The ch prefix marks a choice field; its property returns a ChoiceField, and _Reason
        /// below holds integer constants under the same name.
        /// </summary>
        public const string chReason = "Reason";

        /// <summary>
        /// The reference field to the owning consultation outcome; the property reads and writes
        /// Fields[name].Value.
        /// </summary>
        public const string pOutcomeOfConscriptConsultation = "OutcomeOfConscriptConsultation";

        #endregion

        #region ' Atributes name static '

        public static readonly StepString siaReasonForDiscrDiagnosisID = new StepString(aReasonForDiscrDiagnosisID);
        public static readonly StepString sichReason = new StepString(chReason);

        public static readonly StepString sipOutcomeOfConscriptConsultation = new StepString(pOutcomeOfConscriptConsultation);

        #endregion

        #region ' Constructors '

        /// <summary>
        /// Only the parameterless constructor is public, and it fixes the data name to _Entity.
        /// </summary>
        public REASON_FOR_DISCR_DIAGNOSIS() : base(_Entity) { }
        protected REASON_FOR_DISCR_DIAGNOSIS(string DataName) : base(DataName) { }
        protected REASON_FOR_DISCR_DIAGNOSIS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected REASON_FOR_DISCR_DIAGNOSIS(SerializationInfo info, StreamingContext context) : base(info, context) {
        }

        #endregion

        #region ' IBaseObjectXml '

        /// <summary>
        /// Both hooks return REASON_FOR_DISCR_DIAGNOSIS, so the casts in GetInstance get an object
        /// of this type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new REASON_FOR_DISCR_DIAGNOSIS(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new REASON_FOR_DISCR_DIAGNOSIS(DataName);
        }

        #endregion

        #region ' Properties '

        public GuidField ReasonForDiscrDiagnosisID {
            get { return (GuidField)Fields[aReasonForDiscrDiagnosisID]; }
        }
        /// <summary>
        /// Exposes the field object itself, so code compares or sets its value through ChoiceField,
        /// for example against _Reason._2.
        /// </summary>
        public ChoiceField Reason {
            get { return (ChoiceField)Fields[chReason]; }
        }

        /// <summary>
        /// Setting null clears the link. Getting a value that is not an
        /// OUTCOME_OF_CONSCRIPT_CONSULTATION throws InvalidCastException.
        /// </summary>
        public OUTCOME_OF_CONSCRIPT_CONSULTATION OutcomeOfConscriptConsultation {
            get { return (OUTCOME_OF_CONSCRIPT_CONSULTATION)Fields[pOutcomeOfConscriptConsultation].Value; }
            set { Fields[pOutcomeOfConscriptConsultation].Value = value; }
        }

        #endregion

        #region ' Entity '

        /// <summary>
        /// Each constant's value equals its suffix, 1 to 3; nothing here maps them to text.
        /// </summary>
        public static class _Reason
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
        }

        /// <summary>
        /// Human-readable description text; _Entity is the key passed to GetInstance.
        /// </summary>
        public const string ObjectDescription = "Причина расхождения ДЗ";
        public const string _Entity = "AKUZ.REASON_FOR_DISCR_DIAGNOSIS";

        #endregion

        #region ' GetInstance '

        /// <summary>
        /// GetInstance() with no arguments resolves here with isNew true; a bool argument always
        /// picks this overload over the primaryKey one.
        /// </summary>
        public static new REASON_FOR_DISCR_DIAGNOSIS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (REASON_FOR_DISCR_DIAGNOSIS)GetInstance(_Entity, isNew);
            return (REASON_FOR_DISCR_DIAGNOSIS)apartment.GetInstance(_Entity, isNew);
        }
        public static new REASON_FOR_DISCR_DIAGNOSIS GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (REASON_FOR_DISCR_DIAGNOSIS)GetInstance(_Entity, primaryKey);
            return (REASON_FOR_DISCR_DIAGNOSIS)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

    }
}
