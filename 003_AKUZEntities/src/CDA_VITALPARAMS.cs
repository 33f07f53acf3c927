/*
 * Describes a vital-parameters entry: a date, a comment, a link to a
 * CDA_SECTION_VITALPARAM_CONS_DISP section, and a child list named CdaVitalparamConsDisps.
 * Validation works on both sides. GetRequiredAttributes nests the required attributes of the
 * CDA_VITALPARAM_CONS_DISP entity under the child-list step when the context is a
 * ValidationContext. InternalValidate rejects an empty child list, or else hands the list to base
 * validation. Records are created or loaded through the static GetInstance helpers, using the
 * inherited lookup or a supplied apartment.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	/// <summary>
	/// Витальные параметры
	/// </summary>
	[Serializable]
	public class CDA_VITALPARAMS: AKUZDataObject
	{
		//--------------------
		#region Attributes
		//--------------------
		public const string aCdaVitalparamsID = "CdaVitalparamsID";
		public const string aDate = "Date";
		public const string aComment = "Comment";
		public const string pCdaSectionVitalparamConsDisp = "CdaSectionVitalparamConsDisp";
		public const string cCdaVitalparamConsDisps = "CdaVitalparamConsDisps";
		public const string ObjectDescription = "Витальные параметры";
		/// <summary>
		/// Entity name for GetInstance, also spelled out in the public constructor's base call.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_VITALPARAMS";

		#endregion
		//--------------------
		#region .ctor

		public CDA_VITALPARAMS() : base ("AKUZ.CDA_VITALPARAMS") { }

		
		
		protected CDA_VITALPARAMS(string DataName) : base (DataName) {}

	
		
		protected CDA_VITALPARAMS(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_VITALPARAMS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
: 
				base(info, context)
		{
		}
		#endregion
		//--------------------
		#region Overrides

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return  new CDA_VITALPARAMS(od, apartment, pkValue);
		}
				
		protected override BaseObject KernelGetObject()
		{
			// Passes DataName through, so the copy has the same data name.
			return new CDA_VITALPARAMS(this.DataName);
		}
		#endregion
		//--------------------
		#region PublicProps
		
		public GuidField CdaVitalparamsID
		{
			get
			{
				return (GuidField)Fields[aCdaVitalparamsID];
			}
		}
		
		public DateTimeField Date
		{
			get
			{
				return (DateTimeField)Fields[aDate];
			}
		}
		
		public StringField Comment
		{
			get
			{
				return (StringField)Fields[aComment];
			}
		}

		public CDA_SECTION_VITALPARAM_CONS_DISP CdaSectionVitalparamConsDisp
		{
			get
			{
				// Casts the stored Value. A null Value reads as null rather than throwing.
				return ((CDA_SECTION_VITALPARAM_CONS_DISP)(Fields[pCdaSectionVitalparamConsDisp].Value));
			}

			set
			{
				Fields[pCdaSectionVitalparamConsDisp].Value = value;
			}
		}
		
		public ChildList CdaVitalparamConsDisps
		{
			get
			{
				// The child list is the field object itself, cast directly. The link properties,
				// by contrast, cast the field's Value.
				return ((ChildList)(Fields[cCdaVitalparamConsDisps]));
			}
		}
		
		#endregion
		//--------------------
		#region Utils

		public static CDA_VITALPARAMS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment selects the inherited static lookup. Otherwise the apartment
			// creates or fetches the instance.
			if (apartment == null)
				return (CDA_VITALPARAMS)GetInstance(_Entity, isNew);
			else
				return (CDA_VITALPARAMS)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_VITALPARAMS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_VITALPARAMS)GetInstance(_Entity, primaryKey);
			else
				return (CDA_VITALPARAMS)apartment.GetInstance(_Entity, primaryKey);
		}
		
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			// Child requirements are added only for validation contexts. For any other context,
			// the base paths are returned without additions.
			if (context is ValidationContext)
				paths.GetCollection(sicCdaVitalparamConsDisps).Add(GetRequiredAttributes(CDA_VITALPARAM_CONS_DISP._Entity, context));
			return paths;
		}
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);
			// Exactly one branch runs. With zero children, a single "Обязательное поле" error is
			// recorded, keyed by this object and the child-list step, and no child is validated.
			// Otherwise the list goes to base.Validate with the same errors collection.
			if(CdaVitalparamConsDisps.Count == 0)
				errors[this, sicCdaVitalparamConsDisps] = "Обязательное поле";
			else
				base.Validate(context, sicCdaVitalparamConsDisps, errors);
			// Base errors and any child results come back in one collection.
			return errors;
		}
		
		public static readonly StepString siaCdaVitalparamsID = new StepString("CdaVitalparamsID");
		public static readonly StepString siaDate = new StepString("Date");
		public static readonly StepString siaComment = new StepString("Comment");
		public static readonly StepString sipCdaSectionVitalparamConsDisp = new StepString("CdaSectionVitalparamConsDisp");
		/// <summary>
		/// This step is the key for both the required-path collection and the empty-list error, so
		/// it must match cCdaVitalparamConsDisps exactly.
		/// </summary>
		public static readonly StepString sicCdaVitalparamConsDisps = new StepString("CdaVitalparamConsDisps");
		#endregion
	}
}
