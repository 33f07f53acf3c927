/*
 * Defines a data object made of a Guid key, a reference to a CDA_SECTION_ONC_CONS_PROC object and
 * a child list of detail rows, stored in the inherited Fields store. Static StepString paths
 * mirror each key for use in required-attribute and validation calls. Only under a
 * ValidationContext are the detail entity's requirements attached beneath the child-list path, and
 * the children are checked only when the list is not empty. GetInstance picks the Apartment or the
 * inherited static lookup depending on whether an apartment is given.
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
	public class CDA_SECTION_ONC_CONS_RESLAB : AKUZDataObject
	{
		public const string aCdaSectionOncConsReslabID = "CdaSectionOncConsReslabID";
		public const string pCdaSectionOncConsProc = "CdaSectionOncConsProc";
		public const string cCdaOncConsReslabDetails = "CdaOncConsReslabDetails";

		public const string ObjectDescription = "Результаты лабораторных исследований";
		public const string _Entity = "AKUZ.CDA_SECTION_ONC_CONS_RESLAB";

		/// <summary>
		/// The public constructor always binds to _Entity. The protected ones let subclasses, the
		/// base factory and deserialization choose their own name or state, and they only forward
		/// to base.
		/// </summary>
		public CDA_SECTION_ONC_CONS_RESLAB() : base(_Entity) {}
		protected CDA_SECTION_ONC_CONS_RESLAB(string DataName) : base(DataName) {}
		protected CDA_SECTION_ONC_CONS_RESLAB(Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_SECTION_ONC_CONS_RESLAB(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_ONC_CONS_RESLAB(od, apartment, pkValue);
		}
		/// <summary>
		/// The base class calls these hooks to get a fresh object of this exact type; the
		/// parameterless one carries over the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_ONC_CONS_RESLAB(DataName);
		}
		public static readonly Expression.StepString	siaCdaSectionOncConsReslabID = new Expression.StepString(aCdaSectionOncConsReslabID);
		public GuidField CdaSectionOncConsReslabID => (GuidField)Fields[aCdaSectionOncConsReslabID];	

		public static readonly Expression.StepString	sipCdaSectionOncConsProc = new Expression.StepString(pCdaSectionOncConsProc);
		public CDA_SECTION_ONC_CONS_PROC CdaSectionOncConsProc {
			get => (CDA_SECTION_ONC_CONS_PROC)Fields[pCdaSectionOncConsProc].Value;
			set => Fields[pCdaSectionOncConsProc].Value = value;
		}

		public static readonly Expression.StepString	sicCdaOncConsReslabDetails = new Expression.StepString(cCdaOncConsReslabDetails);
		/// <summary>
		/// The child list is handed out as the field object, so callers change the stored children
		/// directly through it.
		/// </summary>
		public ChildList CdaOncConsReslabDetails => (ChildList)Fields[cCdaOncConsReslabDetails];	

		public static CDA_SECTION_ONC_CONS_RESLAB GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_ONC_CONS_RESLAB)GetInstance(_Entity, isNew) : (CDA_SECTION_ONC_CONS_RESLAB)apartment.GetInstance(_Entity, isNew);
		}
		public static CDA_SECTION_ONC_CONS_RESLAB GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_ONC_CONS_RESLAB)GetInstance(_Entity, primaryKey) : (CDA_SECTION_ONC_CONS_RESLAB)apartment.GetInstance(_Entity, primaryKey);
		}
		public override Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			Expression.PathsCollection collection = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
			// The name string passed here selects whose required attributes are merged, and the
			// GetCollection call on the child-list path decides where they sit in the returned
			// collection.
			collection.GetCollection(sicCdaOncConsReslabDetails).Add(GetRequiredAttributes("AKUZ.CDA_ONC_CONS_RESLAB_DETAIL", context));
			}
			return collection;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			   ValidateErrorsCollection errors = base.InternalValidate(context);
			// The Count check means an object with no detail rows reports only base errors. For
			// example, with three rows, the inherited overload validates along the child-list path
			// and adds to the same errors instance.
			if (CdaOncConsReslabDetails.Count > 0) Validate(context, sicCdaOncConsReslabDetails, errors);
			return errors;
		}
	}
}
