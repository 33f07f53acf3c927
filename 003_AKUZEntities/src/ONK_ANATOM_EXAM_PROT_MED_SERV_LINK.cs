/*
 * Defines a persisted link between a pathology examination protocol result and a medical service,
 * holding a count and a research date and time. Plain values are read through typed field objects
 * in the inherited Fields collection, keyed by the string constants. The two references are read
 * and written through that collection's Value. During validation, GetRequiredAttributes adds the
 * path from the result through its protocol to the protocol's examination state, plus
 * ResearchDateTime. InternalValidate then reads those values and flags a missing ResearchDateTime
 * when the state equals 2.
 */
using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using System.IO;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;
using EHR.Entities;
using PriteTra;

namespace AKUZ.Entities
{
    /// <summary>
    /// Marked serializable; the protected SerializationInfo constructor below passes restored state
    /// to the base class.
    /// </summary>
    [Serializable]
    public class ONK_ANATOM_EXAM_PROT_MED_SERV_LINK : AKUZDataObject
    {
        #region Identifiers

        /// <summary>
        /// Each name is the key under which the attribute or reference is stored in Fields, so it
        /// must match the entity's field names.
        /// </summary>
        public const String aOnkAnatomExamProtMedServLinkID = "OnkAnatomExamProtMedServLinkID";
        public const String aCount = "Count";
        public const String aResearchDateTime = "ResearchDateTime";
        public const String pOnkAnatomicalExaminationProtocolResult = "OnkAnatomicalExaminationProtocolResult";
        public const String pMedicalService = "MedicalService";
        public const string ObjectDescription = "Связка между протоколом патолого-анатомического исследования и услугой";

        #endregion Identifiers
        #region AttributeIdentifiers

        /// <summary>
        /// StepString forms of the names, used as path steps in GetRequiredAttributes and as the
        /// error key in InternalValidate.
        /// </summary>
        public static readonly StepString siaOnkAnatomExamProtMedServLinkID = new StepString(aOnkAnatomExamProtMedServLinkID);
        public static readonly StepString siaCount = new StepString(aCount);
        public static readonly StepString siaResearchDateTime = new StepString(aResearchDateTime);
        public static readonly StepString sipOnkAnatomicalExaminationProtocolResult = new StepString(pOnkAnatomicalExaminationProtocolResult);
        public static readonly StepString sipMedicalService = new StepString(pMedicalService);

        #endregion

        #region Internal Members

        /// <summary>
        /// Hides the base _Entity; the GetInstance overloads pass it so the factory builds this
        /// entity.
        /// </summary>
        new public const String _Entity = "AKUZ.ONK_ANATOM_EXAM_PROT_MED_SERV_LINK";
        public ONK_ANATOM_EXAM_PROT_MED_SERV_LINK() : base("AKUZ.ONK_ANATOM_EXAM_PROT_MED_SERV_LINK") { }
        protected ONK_ANATOM_EXAM_PROT_MED_SERV_LINK(string DataName) : base(DataName) { }
        protected ONK_ANATOM_EXAM_PROT_MED_SERV_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected ONK_ANATOM_EXAM_PROT_MED_SERV_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }
        
        /// <summary>
        /// Factory hook through which the base class gets new instances of this concrete type
        /// rather than of the base.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new ONK_ANATOM_EXAM_PROT_MED_SERV_LINK(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject()
        {
            // The new object receives this object's DataName.
            return new ONK_ANATOM_EXAM_PROT_MED_SERV_LINK(this.DataName);
        }

        #endregion Internal Members
        #region Attributes

        /// <summary>
        /// Accessors return the field object itself, so callers read .Value or test .IsNull
        /// themselves.
        /// </summary>
        public GuidField OnkAnatomExamProtMedServLinkID
        {
            get
            {
                return ((GuidField)(Fields[ONK_ANATOM_EXAM_PROT_MED_SERV_LINK.aOnkAnatomExamProtMedServLinkID]));
            }
        }

        public IntField Count
        {
            get
            {
                return ((IntField)(Fields[ONK_ANATOM_EXAM_PROT_MED_SERV_LINK.aCount]));
            }
        }

        public DateTimeField ResearchDateTime
        {
            get
            {
                return ((DateTimeField)(Fields[ONK_ANATOM_EXAM_PROT_MED_SERV_LINK.aResearchDateTime]));
            }
        }

        #endregion Attributes
        #region Properties

        /// <summary>
        /// The getter casts the stored Value, so a null reference comes back as null; a stored
        /// object of another type throws InvalidCastException.
        /// </summary>
        public ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT OnkAnatomicalExaminationProtocolResult
        {
            get
            {
                return (ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT)(Fields[ONK_ANATOM_EXAM_PROT_MED_SERV_LINK.pOnkAnatomicalExaminationProtocolResult].Value);
            }

            set
            {
                Fields[ONK_ANATOM_EXAM_PROT_MED_SERV_LINK.pOnkAnatomicalExaminationProtocolResult].Value = value;                
            }
        }

        public MEDICAL_SERVICE MedicalService
        {
            get {
                return (MEDICAL_SERVICE)Fields[pMedicalService].Value;
            }
            set {
               Fields[pMedicalService].Value = value;                
            }
        }
        
        
        #endregion Properties

        #region Methods
        
        /// <summary>
        /// With no apartment the inherited static factory is used; otherwise the call goes to the
        /// given apartment's factory.
        /// </summary>
        public new static ONK_ANATOM_EXAM_PROT_MED_SERV_LINK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (ONK_ANATOM_EXAM_PROT_MED_SERV_LINK)GetInstance(_Entity, isNew);
            }
            
            return (ONK_ANATOM_EXAM_PROT_MED_SERV_LINK)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads by primary key, choosing the factory in the same way as the overload above.
        /// </summary>
        public new static ONK_ANATOM_EXAM_PROT_MED_SERV_LINK GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (ONK_ANATOM_EXAM_PROT_MED_SERV_LINK)GetInstance(_Entity, primaryKey);
            }
            
            return (ONK_ANATOM_EXAM_PROT_MED_SERV_LINK)apartment.GetInstance(_Entity, primaryKey);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            // Paths are added only for validation contexts; other contexts get the base list
            // unchanged.
            if (context is PriteTra.ValidationContext)
            {
                // Three steps: result, then its protocol, then the protocol's ExaminationState,
                // which is the value InternalValidate tests.
                paths.Add(new PriteTra.Expression.Path(new ILexem[] {
                    sipOnkAnatomicalExaminationProtocolResult,
                    ONK_ANATOMICAL_EXAMINATION_PROTOCOL_RESULT.sipOnkAnatomicalExaminationProtocol,
                    ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sichExaminationState,
                }));
                paths.Add(new PriteTra.Expression.Path(siaResearchDateTime));

            }
            return paths;
        }

        /// <summary>
        /// Base errors are collected first, and this rule adds to the same collection.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection ret = base.InternalValidate(context);

            // No null checks are made here, so both the result and its protocol must be set. For
            // example, state 2 with no ResearchDateTime records a required-field message against
            // that attribute; state 1 records nothing.
            if (OnkAnatomicalExaminationProtocolResult.OnkAnatomicalExaminationProtocol.ExaminationState.Value == 2)
            {
                if (ResearchDateTime.IsNull)
                {
                    ret[this, siaResearchDateTime] = "Обязательное поле";
                }
            }
            return ret;
        }

        #endregion Methods
    }
}
