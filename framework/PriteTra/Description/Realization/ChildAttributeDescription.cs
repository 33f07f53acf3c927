using System;
using PriteTra.Expression;

namespace PriteTra.Description.Realization
{
	/// <summary>
	/// A child list (c) or one-to-one back-link (l) of an entity class: the related entity and its parent link that
	/// points back. ReflectedChildAttributeDescription (for back-links LinkAttributeDescription) is the one the builder makes.
	/// </summary>
	public abstract class ChildAttributeDescription : ReflectedAttributeDescription
	{
		protected ChildAttributeDescription(ReflectedObjectDescription owner, string name, AttributeKind kind, Type fieldType)
			: base(owner, name, kind, fieldType)
		{
		}

		public IObjectDescription RelatedObjectDescription { get; internal set; }

		public IAttributeDescription RelatedAttributeDescription { get; internal set; }

		/// <summary>
		/// What the related objects of this list also satisfy when another list of the owner has the same back-link
		/// (CDA_OPERATION_KAS_RENMEZO.Surgeons: the links of Role 1, Authors those of Role 0); null for none.
		/// </summary>
		public Criterion Condition { get; internal set; }
	}
}
