/*
 * Defines the life-history section of a stage epicrisis. It holds two text fields, a link to the
 * parent hospital-stage section, another entity reference and four child lists. All of them are
 * read from the AKUZDataObject base by string keys. GetInstance creates or loads instances through
 * a given Apartment or through BaseObject. Validation pairs each child list with its entity name
 * in GetRequiredAttributes. InternalValidate then validates each list on its own, only when it has
 * items, all into one shared error collection.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	/// <summary>
	/// СЕКЦИЯ:  Анамнез жизни
	/// </summary>
	[Serializable]
	public class CDA_LANAM_STAGE_EPICRISIS : AKUZDataObject
	{
		/// <summary>
		/// Field keys: a-prefixed names are typed fields, p-prefixed names are referenced entities
		/// accessed through Value, and the four c-prefixed names are child lists.
		/// </summary>
		public const string aCdaLanamStageEpicrisisID = "CdaLanamStageEpicrisisID";
		public const string aLifeAnamnesis = "LifeAnamnesis";
		public const string aEmploymentPlacePosition = "EmploymentPlacePosition";
		public const string pCdaSectionHospStageEpicrisis = "CdaSectionHospStageEpicrisis";
		public const string pEhrRusH6K2RK7817 = "EhrRusH6K2RK7817";
		public const string cCdaDisInfoLanamStageEpicrisiss = "CdaDisInfoLanamStageEpicrisiss";
		public const string cCdaSocFactorStageEpicrisiss = "CdaSocFactorStageEpicrisiss";
		public const string cCdaOcupHazardStageEpicrisiss = "CdaOcupHazardStageEpicrisiss";
		public const string cCdaBadHabitStageEpicrisiss = "CdaBadHabitStageEpicrisiss";
		public const string ObjectDescription = "СЕКЦИЯ:  Анамнез жизни";
		
		/// <summary>
		/// Entity name used by the GetInstance overloads; the public constructor repeats the same
		/// literal, so both must match.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_LANAM_STAGE_EPICRISIS";
		
		public CDA_LANAM_STAGE_EPICRISIS() : base("AKUZ.CDA_LANAM_STAGE_EPICRISIS") {}
		
		protected CDA_LANAM_STAGE_EPICRISIS(string DataName) : base(DataName) {}
		protected CDA_LANAM_STAGE_EPICRISIS(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue){}
		protected CDA_LANAM_STAGE_EPICRISIS(SerializationInfo info, StreamingContext context) : base(info, context) {} 
		
		/// <summary>
		/// Factory overrides returning this concrete class, built either from description,
		/// apartment and key or from the current DataName.
		/// </summary>
		override protected BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{ 
			return new CDA_LANAM_STAGE_EPICRISIS(od, apartment, pkValue);
		}
		
		override protected BaseObject KernelGetObject()
		{
			return new CDA_LANAM_STAGE_EPICRISIS(DataName);
		}
		
		public PriteTra.Common.Fields.GuidField CdaLanamStageEpicrisisID
		{
			get
			{
				return (PriteTra.Common.Fields.GuidField)Fields[aCdaLanamStageEpicrisisID];
			}
		}
		
		public PriteTra.Common.Fields.StringField LifeAnamnesis
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aLifeAnamnesis];
			}
		}
		
		public PriteTra.Common.Fields.StringField EmploymentPlacePosition
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aEmploymentPlacePosition];
			}
		}
		
		/// <summary>
		/// Link to the parent hospital-stage section; the setter stores the object in Value, and
		/// the getter casts it back, so null is returned as null.
		/// </summary>
		public AKUZ.Entities.CDA_SECTION_HOSP_STAGE_EPICRISIS CdaSectionHospStageEpicrisis
		{
			get
			{
				return (AKUZ.Entities.CDA_SECTION_HOSP_STAGE_EPICRISIS)Fields[pCdaSectionHospStageEpicrisis].Value;
			}
			set
			{
				Fields[pCdaSectionHospStageEpicrisis].Value = value;
			}
		}
		
		public EHR.Entities.EHR_RUS_H6K2RK7817 EhrRusH6K2RK7817
		{
			get
			{
				return (EHR.Entities.EHR_RUS_H6K2RK7817)Fields[pEhrRusH6K2RK7817].Value;
			}
			set
			{
				Fields[pEhrRusH6K2RK7817].Value = value;
			}
		}
		
		/// <summary>
		/// Four child lists follow; each is validated independently, and only when it holds at
		/// least one item.
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaDisInfoLanamStageEpicrisiss
		{
			get
			{
				return (PriteTra.Common.Collections.ChildList)Fields[cCdaDisInfoLanamStageEpicrisiss];
			}
		}
		
		public PriteTra.Common.Collections.ChildList CdaSocFactorStageEpicrisiss
		{
			get
			{
				return (PriteTra.Common.Collections.ChildList)Fields[cCdaSocFactorStageEpicrisiss];
			}
		}
		
		public PriteTra.Common.Collections.ChildList CdaOcupHazardStageEpicrisiss
		{
			get
			{
				return (PriteTra.Common.Collections.ChildList)Fields[cCdaOcupHazardStageEpicrisiss];
			}
		}
		
		public PriteTra.Common.Collections.ChildList CdaBadHabitStageEpicrisiss
		{
			get
			{
				return (PriteTra.Common.Collections.ChildList)Fields[cCdaBadHabitStageEpicrisiss];
			}
		}
		
		/// <summary>
		/// isNew defaults to true; a null apartment routes the call to BaseObject.GetInstance,
		/// otherwise to the apartment, and the result is cast to this class.
		/// </summary>
		static public new CDA_LANAM_STAGE_EPICRISIS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_LANAM_STAGE_EPICRISIS)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_LANAM_STAGE_EPICRISIS)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Loads by primary key along the same apartment-or-BaseObject branch.
		/// </summary>
		static public new CDA_LANAM_STAGE_EPICRISIS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_LANAM_STAGE_EPICRISIS)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_LANAM_STAGE_EPICRISIS)apartment.GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// Path tokens mirroring the key constants; the four sic-prefixed ones pair with the
		/// child-entity names in GetRequiredAttributes and with the Validate calls.
		/// </summary>
		public new static readonly StepString siaCdaLanamStageEpicrisisID = new StepString("CdaLanamStageEpicrisisID");
		public new static readonly StepString siaLifeAnamnesis = new StepString("LifeAnamnesis");
		public new static readonly StepString siaEmploymentPlacePosition = new StepString("EmploymentPlacePosition");
		public new static readonly StepString sipCdaSectionHospStageEpicrisis = new StepString("CdaSectionHospStageEpicrisis");
		public new static readonly StepString sipEhrRusH6K2RK7817 = new StepString("EhrRusH6K2RK7817");
		public new static readonly StepString sicCdaDisInfoLanamStageEpicrisiss = new StepString("CdaDisInfoLanamStageEpicrisiss");
		public new static readonly StepString sicCdaSocFactorStageEpicrisiss = new StepString("CdaSocFactorStageEpicrisiss");
		public new static readonly StepString sicCdaOcupHazardStageEpicrisiss = new StepString("CdaOcupHazardStageEpicrisiss");
		public new static readonly StepString sicCdaBadHabitStageEpicrisiss = new StepString("CdaBadHabitStageEpicrisiss");
		
		/// <summary>
		/// Base paths come first; only a ValidationContext adds the four child sections, and any
		/// other context gets the base paths unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			
			if (context is ValidationContext)
			{
				// Each child path receives the required attributes of its own entity name; pairing
				// a path with the wrong name would apply another entity's requirements to that
				// list.
				result.GetCollection(sicCdaDisInfoLanamStageEpicrisiss).Add(GetRequiredAttributes("AKUZ.CDA_DIS_INFO_LANAM_STAGE_EPICRISIS", context));
				result.GetCollection(sicCdaSocFactorStageEpicrisiss).Add(GetRequiredAttributes("AKUZ.CDA_SOC_FACTOR_STAGE_EPICRISIS", context));
				result.GetCollection(sicCdaOcupHazardStageEpicrisiss).Add(GetRequiredAttributes("AKUZ.CDA_OCUP_HAZARD_STAGE_EPICRISIS", context));
				result.GetCollection(sicCdaBadHabitStageEpicrisiss).Add(GetRequiredAttributes("AKUZ.CDA_BAD_HABIT_STAGE_EPICRISIS", context));
			}
			
			return result;
		}
		
		/// <summary>
		/// Base errors are kept, and each child check below adds to the same result.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			
			// The count checks are separate, so an empty list skips only its own Validate call.
			// Example: with only bad-habit items present, just the last call runs.
			if (CdaDisInfoLanamStageEpicrisiss.Count > 0)
				Validate(context, sicCdaDisInfoLanamStageEpicrisiss, result);
			
			if (CdaSocFactorStageEpicrisiss.Count > 0)
				Validate(context, sicCdaSocFactorStageEpicrisiss, result);
			
			if (CdaOcupHazardStageEpicrisiss.Count > 0)
				Validate(context, sicCdaOcupHazardStageEpicrisiss, result);
			
			// Last child check; the result returned below holds the base errors plus those of
			// every non-empty list.
			if (CdaBadHabitStageEpicrisiss.Count > 0)
				Validate(context, sicCdaBadHabitStageEpicrisiss, result);
			return result;
		}

	}
}
