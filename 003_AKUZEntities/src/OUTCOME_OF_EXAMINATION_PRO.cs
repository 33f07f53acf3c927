/*
 * Defines the OUTCOME_OF_EXAMINATION_PRO entity on top of OUTCOME_OF_INSPECTION, with a conclusion
 * choice field and two child lists. Of the two lists, only ExaminationWorkOutcomeOeps takes part
 * in validation. GetRequiredAttributes adds the child entity's own required attributes under that
 * list, and InternalValidate runs the base class's Validate over it. The factories and
 * KernelGetObject follow the same pattern as the other entities.
 */
namespace AKUZ.Entities {
    using System;
    using System.Runtime.Serialization;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Collections;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    using PriteTra.Entities;
    using VCLib.Entities;

    
    [Serializable()]
    public class OUTCOME_OF_EXAMINATION_PRO : OUTCOME_OF_INSPECTION {
        
        /// <summary>
        /// Field-name keys into Fields; the matching StepString fields below are the path steps the
        /// validation methods use.
        /// </summary>
        public const string chExaminationConclusion = "ExaminationConclusion";
        
        public const string cExaminationFactorOutcomeOeps = "ExaminationFactorOutcomeOeps";
        
        public const string cExaminationWorkOutcomeOeps = "ExaminationWorkOutcomeOeps";
        
        public const string ObjectDescription = "Исход медосмотра";

        public const string _Entity = "AKUZ.OUTCOME_OF_EXAMINATION_PRO";

        public static readonly StepString sichExaminationConclusion = new StepString("ExaminationConclusion");

        public static readonly StepString sicExaminationFactorOutcomeOeps = new StepString("ExaminationFactorOutcomeOeps");

        public static readonly StepString sicExaminationWorkOutcomeOeps = new StepString("ExaminationWorkOutcomeOeps");

        public OUTCOME_OF_EXAMINATION_PRO() : 
                base("AKUZ.OUTCOME_OF_EXAMINATION_PRO") {
        }
        protected OUTCOME_OF_EXAMINATION_PRO(string DataName) : 
                base(DataName) {
        }

        protected OUTCOME_OF_EXAMINATION_PRO(IObjectDescription od, Apartment apartment, object pkValue) : 
        base(od, apartment, pkValue) {
        }
        
        protected OUTCOME_OF_EXAMINATION_PRO(SerializationInfo info, StreamingContext context) : 
        base(info, context) {
        }
        
        /// <summary>
        /// Returns this exact type, so framework-created objects of this entity are
        /// OUTCOME_OF_EXAMINATION_PRO.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new OUTCOME_OF_EXAMINATION_PRO(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject() {
            return new OUTCOME_OF_EXAMINATION_PRO(this.DataName);
        }
        
        public ChoiceField ExaminationConclusion {
            get {
                return (ChoiceField)(Fields[chExaminationConclusion]);
            }
        }
        
        /// <summary>
        /// Child rows. Unlike ExaminationWorkOutcomeOeps, this list is not covered by this class's
        /// validation methods.
        /// </summary>
        public ChildList ExaminationFactorOutcomeOeps {
            get {
                return (ChildList)(Fields[cExaminationFactorOutcomeOeps]);
            }
        }
        
        public ChildList ExaminationWorkOutcomeOeps {
            get {
                return (ChildList)(Fields[cExaminationWorkOutcomeOeps]);
            }
        }

        /// <summary>
        /// With no Apartment the global BaseObject factory is used, otherwise the Apartment's; the
        /// result is cast to this type.
        /// </summary>
        public new static OUTCOME_OF_EXAMINATION_PRO GetInstance(bool isNew = true, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((OUTCOME_OF_EXAMINATION_PRO)(BaseObject.GetInstance(_Entity, isNew)));
            }
            else {
                return ((OUTCOME_OF_EXAMINATION_PRO)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        public new static OUTCOME_OF_EXAMINATION_PRO GetInstance(object primaryKey, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((OUTCOME_OF_EXAMINATION_PRO)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else {
                return ((OUTCOME_OF_EXAMINATION_PRO)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }

        /// <summary>
        /// Sets ExaminationConclusion to 0 before base.Initialize runs, so any value the parent
        /// assigns to this field would win. 0 is not among the constants in _ExaminationConclusion.
        /// </summary>
        protected override void Initialize()
        {
            this.ExaminationConclusion.Value = 0;
            base.Initialize();
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                // For a ValidationContext only, takes the sub-collection under the work-outcome
                // child list and adds the required attributes of the
                // AKUZ.EXAMINATION_WORK_OUTCOME_OEP entity for that context. This way each child's
                // own required fields are requested as well.
                paths.GetCollection(OUTCOME_OF_EXAMINATION_PRO.sicExaminationWorkOutcomeOeps).Add(BaseObject.GetRequiredAttributes("AKUZ.EXAMINATION_WORK_OUTCOME_OEP", context));                
            }
            return paths;
        }

        protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // Passes the shared errors collection to the base Validate for the work-outcome child
            // list, so errors found there land in the returned collection alongside the parent's.
            base.Validate(context, OUTCOME_OF_EXAMINATION_PRO.sicExaminationWorkOutcomeOeps, errors);
            return errors;
        }

        /// <summary>
        /// Each value is a distinct power of two, so a sum such as 4 + 32 = 36 still shows both as
        /// separate bits.
        /// </summary>
        public static class _ExaminationConclusion {
            
            public const int _2 = 2;
            
            public const int _4 = 4;
            
            public const int _8 = 8;
            
            public const int _16 = 16;
            
            public const int _32 = 32;
            
            public const int _64 = 64;
        }
    }

}
