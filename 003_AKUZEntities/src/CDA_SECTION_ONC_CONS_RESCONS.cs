/*
 * Defines a data object holding its own Guid key, a reference to a CDA_SECTION_ONC_CONS_PROC
 * object and a child list of detail records, all kept in the inherited Fields store. During
 * validation the required paths are extended with the detail entity's required attributes, nested
 * under the child-list path. The children themselves are validated only when the list has entries.
 * Instances are obtained through GetInstance, which goes through the given Apartment or else the
 * inherited static lookup.
 */
namespace AKUZ.Entities
{
	using System;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using Description = PriteTra.Description;
	using Expression = PriteTra.Expression;
	[Serializable]
	public class CDA_SECTION_ONC_CONS_RESCONS : AKUZDataObject
	{
		public const string aCdaSectionOncConsResconsID = "CdaSectionOncConsResconsID";
		public const string pCdaSectionOncConsProc = "CdaSectionOncConsProc";
		public const string cCdaOncConsResconsDetails = "CdaOncConsResconsDetails";

		public const string ObjectDescription = "Консультации врачей специалистов";
		public const string _Entity = "AKUZ.CDA_SECTION_ONC_CONS_RESCONS";

		public CDA_SECTION_ONC_CONS_RESCONS() : base(_Entity) {}
		protected CDA_SECTION_ONC_CONS_RESCONS(string DataName) : base(DataName) {}
		protected CDA_SECTION_ONC_CONS_RESCONS(Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_SECTION_ONC_CONS_RESCONS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_ONC_CONS_RESCONS(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_ONC_CONS_RESCONS(DataName);
		}
		public static readonly Expression.StepString	siaCdaSectionOncConsResconsID = new Expression.StepString(aCdaSectionOncConsResconsID);
		public GuidField CdaSectionOncConsResconsID => (GuidField)Fields[aCdaSectionOncConsResconsID];	

		public static readonly Expression.StepString	sipCdaSectionOncConsProc = new Expression.StepString(pCdaSectionOncConsProc);
		public CDA_SECTION_ONC_CONS_PROC CdaSectionOncConsProc {
			get => (CDA_SECTION_ONC_CONS_PROC)Fields[pCdaSectionOncConsProc].Value;
			set => Fields[pCdaSectionOncConsProc].Value = value;
		}

		public static readonly Expression.StepString	sicCdaOncConsResconsDetails = new Expression.StepString(cCdaOncConsResconsDetails);
		/// <summary>
		/// The child list is returned as the stored field itself, so additions and removals made
		/// through it change this object's own field.
		/// </summary>
		public ChildList CdaOncConsResconsDetails => (ChildList)Fields[cCdaOncConsResconsDetails];	

		public static CDA_SECTION_ONC_CONS_RESCONS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_ONC_CONS_RESCONS)GetInstance(_Entity, isNew) : (CDA_SECTION_ONC_CONS_RESCONS)apartment.GetInstance(_Entity, isNew);
		}
		public static CDA_SECTION_ONC_CONS_RESCONS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_ONC_CONS_RESCONS)GetInstance(_Entity, primaryKey) : (CDA_SECTION_ONC_CONS_RESCONS)apartment.GetInstance(_Entity, primaryKey);
		}
		public override Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			Expression.PathsCollection collection = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
			// This looks up the detail entity's required attributes by its name string and adds
			// them to the sub-collection for the child-list path, grouping them there instead of
			// at this object's top level. The string must match the detail entity's name exactly.
			collection.GetCollection(sicCdaOncConsResconsDetails).Add(GetRequiredAttributes("AKUZ.CDA_ONC_CONS_RESCONS_DETAIL", context));
			}
			return collection;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			   ValidateErrorsCollection errors = base.InternalValidate(context);
			// An empty list skips the call entirely. Otherwise the inherited overload gets the
			// child-list path and the same errors collection, which is returned unchanged as a
			// reference, so anything that overload reports must be added to it.
			if (CdaOncConsResconsDetails.Count > 0) Validate(context, sicCdaOncConsResconsDetails, errors);
			return errors;
		}
	}
}
