/*
 * Defines a persistent data object whose values live in the inherited Fields store and are reached
 * by the string keys declared at the top. Each key also has a static StepString path, which
 * GetRequiredAttributes uses to name the fields a validation pass needs. Instances come from the
 * GetInstance overloads, either through the inherited static lookup or through a given Apartment.
 * Validation runs the base checks first, then the checks of each of the three linked sub-objects
 * that is set.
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
	public class CDA_SECTION_ONC_CONS_REGIME : AKUZDataObject
	{
		/// <summary>
		/// These key strings are shared by the Fields indexer and the StepString paths below, so
		/// renaming one changes which stored field every accessor and path reaches.
		/// </summary>
		public const string aCdaSectionOncConsRegimeID = "CdaSectionOncConsRegimeID";
		public const string pCdaOncConsProtocol = "CdaOncConsProtocol";
		public const string lCdaSectionOncConsRectreat = "CdaSectionOncConsRectreat";
		public const string lCdaSectionOncConsRecexam = "CdaSectionOncConsRecexam";
		public const string lCdaSectionOncConsRecother = "CdaSectionOncConsRecother";

		public const string ObjectDescription = "Режим и рекомендации";
		public const string _Entity = "AKUZ.CDA_SECTION_ONC_CONS_REGIME";

		public CDA_SECTION_ONC_CONS_REGIME() : base(_Entity) {}
		protected CDA_SECTION_ONC_CONS_REGIME(string DataName) : base(DataName) {}
		protected CDA_SECTION_ONC_CONS_REGIME(Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_SECTION_ONC_CONS_REGIME(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_ONC_CONS_REGIME(od, apartment, pkValue);
		}
		/// <summary>
		/// The parameterless hook reuses the current DataName rather than _Entity, so an object
		/// built under another name through the protected constructor gets a copy under that same
		/// name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_ONC_CONS_REGIME(DataName);
		}
		public static readonly Expression.StepString	siaCdaSectionOncConsRegimeID = new Expression.StepString(aCdaSectionOncConsRegimeID);
		/// <summary>
		/// This returns the field object itself, not its value, so callers reach the Guid through
		/// GuidField; the cast throws if the stored field is of another type.
		/// </summary>
		public GuidField CdaSectionOncConsRegimeID => (GuidField)Fields[aCdaSectionOncConsRegimeID];	

		public static readonly Expression.StepString	sipCdaOncConsProtocol = new Expression.StepString(pCdaOncConsProtocol);
		public CDA_ONC_CONS_PROTOCOL CdaOncConsProtocol {
			// If Value is null the cast yields null instead of throwing, and InternalValidate
			// checks for exactly that case.
			get => (CDA_ONC_CONS_PROTOCOL)Fields[pCdaOncConsProtocol].Value;
			set => Fields[pCdaOncConsProtocol].Value = value;
		}

		public static readonly Expression.StepString	silCdaSectionOncConsRectreat = new Expression.StepString(lCdaSectionOncConsRectreat);
		public CDA_SECTION_ONC_CONS_RECTREAT CdaSectionOncConsRectreat {
			get => (CDA_SECTION_ONC_CONS_RECTREAT)Fields[lCdaSectionOncConsRectreat].Value;
			set => Fields[lCdaSectionOncConsRectreat].Value = value;
		}

		public static readonly Expression.StepString	silCdaSectionOncConsRecexam = new Expression.StepString(lCdaSectionOncConsRecexam);
		public CDA_SECTION_ONC_CONS_RECEXAM CdaSectionOncConsRecexam {
			get => (CDA_SECTION_ONC_CONS_RECEXAM)Fields[lCdaSectionOncConsRecexam].Value;
			set => Fields[lCdaSectionOncConsRecexam].Value = value;
		}

		public static readonly Expression.StepString	silCdaSectionOncConsRecother = new Expression.StepString(lCdaSectionOncConsRecother);
		public CDA_SECTION_ONC_CONS_RECOTHER CdaSectionOncConsRecother {
			get => (CDA_SECTION_ONC_CONS_RECOTHER)Fields[lCdaSectionOncConsRecother].Value;
			set => Fields[lCdaSectionOncConsRecother].Value = value;
		}

		/// <summary>
		/// Calling GetInstance() with no arguments binds here with isNew true. Without an apartment
		/// the inherited static lookup by _Entity is used; otherwise the apartment's own
		/// GetInstance is used.
		/// </summary>
		public static CDA_SECTION_ONC_CONS_REGIME GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_ONC_CONS_REGIME)GetInstance(_Entity, isNew) : (CDA_SECTION_ONC_CONS_REGIME)apartment.GetInstance(_Entity, isNew);
		}
		public static CDA_SECTION_ONC_CONS_REGIME GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_ONC_CONS_REGIME)GetInstance(_Entity, primaryKey) : (CDA_SECTION_ONC_CONS_REGIME)apartment.GetInstance(_Entity, primaryKey);
		}
		public override Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			Expression.PathsCollection collection = base.GetRequiredAttributes(context);
			// Only a ValidationContext adds the three link paths, so any other context sees just
			// the base requirements.
			if (context is ValidationContext)
			{
			collection.Add(silCdaSectionOncConsRectreat);
			collection.Add(silCdaSectionOncConsRecexam);
			collection.Add(silCdaSectionOncConsRecother);
			}
			return collection;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			   ValidateErrorsCollection errors = base.InternalValidate(context);
			// Base errors come first, then each link that is set has its own Validate result
			// merged in. A null link is skipped here and is only listed as required above. For
			// example, with only CdaSectionOncConsRectreat set, the result holds the base errors
			// plus that one object's errors.
			if (CdaSectionOncConsRectreat != null) errors.Join(CdaSectionOncConsRectreat.Validate(context));
			if (CdaSectionOncConsRecexam != null) errors.Join(CdaSectionOncConsRecexam.Validate(context));
			if (CdaSectionOncConsRecother != null) errors.Join(CdaSectionOncConsRecother.Validate(context));
			return errors;
		}
	}
}
