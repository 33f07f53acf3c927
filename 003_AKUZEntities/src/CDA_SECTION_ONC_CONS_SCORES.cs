/*
 * Defines a data object keyed by a Guid, linked to a CDA_ONC_CONS_PROTOCOL object and owning a
 * child list of score details, with all values held in the inherited Fields store. When a
 * validation context asks for required attributes, the score-detail entity's requirements are
 * nested under the child-list path. Validation adds child checks on top of the base checks only
 * when children exist. The GetInstance overloads route creation or loading through an Apartment
 * when given one.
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
	public class CDA_SECTION_ONC_CONS_SCORES : AKUZDataObject
	{
		public const string aCdaSectionOncConsScoresID = "CdaSectionOncConsScoresID";
		public const string pCdaOncConsProtocol = "CdaOncConsProtocol";
		public const string cCdaOncConsScoresDetails = "CdaOncConsScoresDetails";

		public const string ObjectDescription = "Объективизированная оценка состояния больного";
		public const string _Entity = "AKUZ.CDA_SECTION_ONC_CONS_SCORES";

		public CDA_SECTION_ONC_CONS_SCORES() : base(_Entity) {}
		protected CDA_SECTION_ONC_CONS_SCORES(string DataName) : base(DataName) {}
		protected CDA_SECTION_ONC_CONS_SCORES(Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_SECTION_ONC_CONS_SCORES(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_ONC_CONS_SCORES(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_ONC_CONS_SCORES(DataName);
		}
		public static readonly Expression.StepString	siaCdaSectionOncConsScoresID = new Expression.StepString(aCdaSectionOncConsScoresID);
		public GuidField CdaSectionOncConsScoresID => (GuidField)Fields[aCdaSectionOncConsScoresID];	

		public static readonly Expression.StepString	sipCdaOncConsProtocol = new Expression.StepString(pCdaOncConsProtocol);
		/// <summary>
		/// This link is read and written straight through its Fields entry. A null value yields
		/// null, and a value of another type makes the cast throw.
		/// </summary>
		public CDA_ONC_CONS_PROTOCOL CdaOncConsProtocol {
			get => (CDA_ONC_CONS_PROTOCOL)Fields[pCdaOncConsProtocol].Value;
			set => Fields[pCdaOncConsProtocol].Value = value;
		}

		public static readonly Expression.StepString	sicCdaOncConsScoresDetails = new Expression.StepString(cCdaOncConsScoresDetails);
		public ChildList CdaOncConsScoresDetails => (ChildList)Fields[cCdaOncConsScoresDetails];	

		public static CDA_SECTION_ONC_CONS_SCORES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_ONC_CONS_SCORES)GetInstance(_Entity, isNew) : (CDA_SECTION_ONC_CONS_SCORES)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// This overload loads by primary key, while a plain bool argument binds to the overload
		/// above and creates instead. The result is cast to this type, so a wrong entity behind the
		/// key throws.
		/// </summary>
		public static CDA_SECTION_ONC_CONS_SCORES GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_ONC_CONS_SCORES)GetInstance(_Entity, primaryKey) : (CDA_SECTION_ONC_CONS_SCORES)apartment.GetInstance(_Entity, primaryKey);
		}
		public override Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			Expression.PathsCollection collection = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
			// The detail entity is named by string, and its requirements end up in the
			// sub-collection for the child-list path, not among this object's own paths.
			collection.GetCollection(sicCdaOncConsScoresDetails).Add(GetRequiredAttributes("AKUZ.CDA_ONC_CONS_SCORES_DETAIL", context));
			}
			return collection;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			   ValidateErrorsCollection errors = base.InternalValidate(context);
			// No children means no child validation. Otherwise the inherited overload receives the
			// path and the errors collection, and that same collection is returned after the call.
			if (CdaOncConsScoresDetails.Count > 0) Validate(context, sicCdaOncConsScoresDetails, errors);
			return errors;
		}
	}
}
