/*
 * Represents the outcome of a psychiatric inspection, extending the consultation outcome with a
 * surveillance end date and several choice fields. These cover efficiency, guardianship, living
 * situation, residence state, family status and surveillance end reason. Typed properties cast
 * entries of the inherited Fields collection by name constant, and static steps wrap the same
 * names for paths. Validation asks for the end date and end reason to be loaded and reports a
 * missing end reason whenever an end date is set.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    [Serializable]
	public class OUTCOME_OF_MENTAL_INSPECTION : OUTCOME_OF_CONSULTATION
	{

	    /// <summary>
	    /// Constructors mirror those of the base outcome and pass their arguments straight through.
	    /// </summary>
	    protected OUTCOME_OF_MENTAL_INSPECTION(string DataName)
		    : base(DataName)
	    {
	    }

	    protected OUTCOME_OF_MENTAL_INSPECTION(IObjectDescription od, Apartment apartment, object pkValue) 
		    : base(od, apartment, pkValue)      
	    {

	    }
	
	    protected OUTCOME_OF_MENTAL_INSPECTION(SerializationInfo info, StreamingContext context) 
		    : base(info, context)
	    {
	    }
		
	    /// <summary>
	    /// Factory overrides return this type, so objects produced through them are
	    /// OUTCOME_OF_MENTAL_INSPECTION instances.
	    /// </summary>
	    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new OUTCOME_OF_MENTAL_INSPECTION(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new OUTCOME_OF_MENTAL_INSPECTION(DataName);
        }


	    #region Атрибуты
	
        /// <summary>
        /// Each property casts the Fields entry named by its constant. The end date and end reason
        /// are the two fields InternalValidate checks together.
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField SurveillanceEndDate
        {
            get 
            {
                return ((PriteTra.Common.Fields.DateTimeField)(this.Fields[aSurveillanceEndDate]));
            } 
            
        }
	
        /// <summary>
        /// Choice properties hold an integer code from the matching nested constants class, such as
        /// _Efficiency for this one.
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField Efficiency
        {
            get 
            {
                return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chEfficiency]));
            } 
            
        }
	
        public PriteTra.Common.Fields.ChoiceField Guardianship
        {
            get 
            {
                return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chGuardianship]));
            } 
            
        }
	
        public PriteTra.Common.Fields.ChoiceField Living
        {
            get 
            {
                return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chLiving]));
            } 
            
        }
	
        public PriteTra.Common.Fields.ChoiceField ResidenceState
        {
            get 
            {
                return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chResidenceState]));
            } 
            
        }
	
        public PriteTra.Common.Fields.ChoiceField FamilyStatus
        {
            get 
            {
                return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chFamilyStatus]));
            } 
            
        }
	
        public PriteTra.Common.Fields.ChoiceField SurveillanceEndReason
        {
            get 
            {
                return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chSurveillanceEndReason]));
            } 
            
        }
#endregion



        #region Шаги доступа
	
        /// <summary>
        /// Steps wrap the name constants for paths and for validation error keys;
        /// sichSurveillanceEndReason is the key InternalValidate reports under.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaSurveillanceEndDate = new PriteTra.Expression.StepString(aSurveillanceEndDate);
	
        public static readonly PriteTra.Expression.StepString sichEfficiency = new PriteTra.Expression.StepString(chEfficiency);
	
        public static readonly PriteTra.Expression.StepString sichGuardianship = new PriteTra.Expression.StepString(chGuardianship);
	
        public static readonly PriteTra.Expression.StepString sichLiving = new PriteTra.Expression.StepString(chLiving);
	
        public static readonly PriteTra.Expression.StepString sichResidenceState = new PriteTra.Expression.StepString(chResidenceState);
	
        public static readonly PriteTra.Expression.StepString sichFamilyStatus = new PriteTra.Expression.StepString(chFamilyStatus);
	
        public static readonly PriteTra.Expression.StepString sichSurveillanceEndReason = new PriteTra.Expression.StepString(chSurveillanceEndReason);
        #endregion






	
        /// <summary>
        /// Allowed integer codes for each choice field. _FamilyStatus skips 5 to 7 and jumps to 8.
        /// </summary>
        public static class _Efficiency
        {
	        public const  System.Int32 _0 = 0;
	        public const  System.Int32 _1 = 1;
        }
	
        public static class _FamilyStatus
        {
	        public const  System.Int32 _1 = 1;
	        public const  System.Int32 _2 = 2;
	        public const  System.Int32 _3 = 3;
	        public const  System.Int32 _4 = 4;
	        public const  System.Int32 _8 = 8;
        }
	
        public static class _Guardianship
        {
	        public const  System.Int32 _0 = 0;
	        public const  System.Int32 _1 = 1;
        }
	
        public static class _Living
        {
	        public const  System.Int32 _0 = 0;
	        public const  System.Int32 _1 = 1;
        }
	
        public static class _ResidenceState
        {
	        public const  System.Int32 _1 = 1;
	        public const  System.Int32 _2 = 2;
	        public const  System.Int32 _3 = 3;
	        public const  System.Int32 _4 = 4;
	        public const  System.Int32 _5 = 5;
	        public const  System.Int32 _6 = 6;
        }
	
        public static class _SurveillanceEndReason
        {
	        public const  System.Int32 _1 = 1;
	        public const  System.Int32 _2 = 2;
	        public const  System.Int32 _3 = 3;
	        public const  System.Int32 _4 = 4;
	        public const  System.Int32 _5 = 5;
	        public const  System.Int32 _6 = 6;
	        public const  System.Int32 _7 = 7;
	        public const  System.Int32 _8 = 8;
	        public const  System.Int32 _9 = 9;
        }



        /// <summary>
        /// Field names used as Fields keys and as step names.
        /// </summary>
        public const string aSurveillanceEndDate = "SurveillanceEndDate";
	
        public const string chEfficiency = "Efficiency";
	
        public const string chGuardianship = "Guardianship";
	
        public const string chLiving = "Living";
	
        public const string chResidenceState = "ResidenceState";
	
        public const string chFamilyStatus = "FamilyStatus";
	
        public const string chSurveillanceEndReason = "SurveillanceEndReason";
	
        /// <summary>
        /// Russian caption of the entity, meaning the outcome of a psychiatric inspection case; the
        /// string ends with a space.
        /// </summary>
        public const string ObjectDescription = "Исход случая психиатрического осмотра ";
	
        /// <summary>
        /// Entity name used by the public constructor and by both GetInstance overloads.
        /// </summary>
        public const string _Entity = "AKUZ.OUTCOME_OF_MENTAL_INSPECTION";
        public OUTCOME_OF_MENTAL_INSPECTION()
                : base("AKUZ.OUTCOME_OF_MENTAL_INSPECTION") { }

        /// <summary>
        /// Uses the apartment when one is given and BaseObject.GetInstance otherwise, then casts
        /// the result to this type.
        /// </summary>
        public static OUTCOME_OF_MENTAL_INSPECTION GetInstance(
            bool isNew = true,
            PriteTra.Common.Apartment apartment = null)
        {
            if(apartment == null)
            {
                return (OUTCOME_OF_MENTAL_INSPECTION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            }
            return (OUTCOME_OF_MENTAL_INSPECTION)apartment.GetInstance(_Entity, isNew);
        }

        public static OUTCOME_OF_MENTAL_INSPECTION GetInstance(
            Object primaryKey,
            PriteTra.Common.Apartment apartment = null)
        {
            if(apartment == null)
            {
                return (OUTCOME_OF_MENTAL_INSPECTION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            return (OUTCOME_OF_MENTAL_INSPECTION)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Under a ValidationContext, adds the end date and end reason so InternalValidate can
        /// compare them; other contexts get only the base paths.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection rtn = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                rtn.Add(siaSurveillanceEndDate);
                rtn.Add(sichSurveillanceEndReason);
            }
            return rtn;
        }

        /// <summary>
        /// An end date without an end reason yields one error on the reason field. A reason without
        /// an end date is accepted, as is a pair with both fields empty.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection rtn = base.InternalValidate(context);
            if (!SurveillanceEndDate.IsNull)
            {
                if (SurveillanceEndReason.IsNull)
                    rtn[this, sichSurveillanceEndReason] = "Укажите причину прекращения наблюдения!";
            }
            return rtn;
        }
    }
}
