/*
 * Defines a persisted data object keyed by a Guid field, with one parent reference and a child
 * list of drug records, all reached through the base class's Fields dictionary by the string keys
 * declared here. The framework builds instances through the protected constructors and the
 * KernelGetObject overrides, and callers get typed instances from GetInstance, either from a given
 * apartment or from the default lookup. Validation adds the child entity's required attributes
 * only in a ValidationContext, and the child list is validated only when it holds at least one
 * record.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;


namespace AKUZ.Entities
{
    /// <summary>
    /// Serializable together with the SerializationInfo constructor lets instances pass through
    /// .NET serialization.
    /// </summary>
    [Serializable]
    public class CDA_SUM_STAGE_EPICRISIS : AKUZDataObject
    {
        /// <summary>
        /// The a, p and c constants are the keys used to look up entries in Fields, and the si
        /// StepString statics wrap the same names for use in path collections.
        /// </summary>
        public const String aCdaSumStageEpicrisisID = "CdaSumStageEpicrisisID";
        public const String pCdaSectionHospStageEpicrisis = "CdaSectionHospStageEpicrisis";
        public const String cCdaDrugStageEpicrisiss = "CdaDrugStageEpicrisiss";
    public const String ObjectDescription = "СЕКЦИЯ:  Информация о лечении";
        public const string _Entity = "AKUZ.CDA_SUM_STAGE_EPICRISIS";

        public static readonly StepString siaCdaSumStageEpicrisisID = new StepString("CdaSumStageEpicrisisID");
        public static readonly StepString sipCdaSectionHospStageEpicrisis = new StepString("CdaSectionHospStageEpicrisis");
        public static readonly StepString sicCdaDrugStageEpicrisiss = new StepString("CdaDrugStageEpicrisiss");


        #region Constructor
        public CDA_SUM_STAGE_EPICRISIS()
            : base("AKUZ.CDA_SUM_STAGE_EPICRISIS")
        {
        }
        protected CDA_SUM_STAGE_EPICRISIS(String DataName)
            : base(DataName)
        {
        }
        protected CDA_SUM_STAGE_EPICRISIS(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        protected CDA_SUM_STAGE_EPICRISIS(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// The base class calls this factory, and it returns this subclass bound to the given
        /// description, apartment and key rather than the base type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SUM_STAGE_EPICRISIS(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_SUM_STAGE_EPICRISIS(this.DataName);
        }
        #endregion

        #region Fields
        public GuidField CdaSumStageEpicrisisID
        {
            get { return (GuidField)Fields[aCdaSumStageEpicrisisID]; }
        }
        
        public CDA_SECTION_HOSP_STAGE_EPICRISIS CdaSectionHospStageEpicrisis
        {
            // A null value casts to null, but a value of any other type throws
            // InvalidCastException.
            get { return (CDA_SECTION_HOSP_STAGE_EPICRISIS)Fields[pCdaSectionHospStageEpicrisis].Value; }
            set { Fields[pCdaSectionHospStageEpicrisis].Value = value;}
        }
        
        public ChildList CdaDrugStageEpicrisiss
        {
            get { return (ChildList)Fields[cCdaDrugStageEpicrisiss]; }
        }
        #endregion
        
        #region Instance
        /// <summary>
        /// The new keyword hides the base static GetInstance. A null apartment uses the base lookup
        /// by _Entity; otherwise the given apartment resolves the entity. The cast throws if the
        /// result is not this type.
        /// </summary>
        public new static CDA_SUM_STAGE_EPICRISIS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SUM_STAGE_EPICRISIS)GetInstance(CDA_SUM_STAGE_EPICRISIS._Entity, isNew);
            return (CDA_SUM_STAGE_EPICRISIS)apartment.GetInstance(CDA_SUM_STAGE_EPICRISIS._Entity, isNew);
        }
        public new static CDA_SUM_STAGE_EPICRISIS GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SUM_STAGE_EPICRISIS)GetInstance(CDA_SUM_STAGE_EPICRISIS._Entity, primaryKey);
            return (CDA_SUM_STAGE_EPICRISIS)apartment.GetInstance(CDA_SUM_STAGE_EPICRISIS._Entity, primaryKey);
        }
        #endregion
		
        #region Required and Validate
        /// <summary>
        /// Only a ValidationContext adds the drug entity's required attributes under the child-list
        /// path. Other contexts get just the base paths.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            
            if (context is ValidationContext)
            {
                paths.GetCollection(CDA_SUM_STAGE_EPICRISIS.sicCdaDrugStageEpicrisiss).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DRUG_STAGE_EPICRISIS", context));
            }
            return paths;
        }
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);
            
            // An empty child list skips child validation, so an empty list adds no child errors.
            if(this.CdaDrugStageEpicrisiss.Count > 0)
                Validate(context, sicCdaDrugStageEpicrisiss, errors);
            return errors;
        }
        #endregion
    }
}
