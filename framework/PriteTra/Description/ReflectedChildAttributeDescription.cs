using System;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;

namespace PriteTra.Description
{
	/// <summary>
	/// A child list (c) or one-to-one back-link (l): not a column; the related entity's parent link
	/// (RelatedAttributeDescription) points back to the owner.
	/// </summary>
	public class ReflectedChildAttributeDescription : Realization.ChildAttributeDescription, IChildAttributeDescription
	{
		public ReflectedChildAttributeDescription(ReflectedObjectDescription owner, string name, AttributeKind kind, Type relatedType)
			: base(owner, name, kind, kind == AttributeKind.Child ? typeof(ChildList) : typeof(LinkedObjectField))
		{
			RelatedType = relatedType;
		}

		/// <summary>
		/// The class of the property of the same name for a back-link; null for child lists (they are untyped).
		/// </summary>
		public Type RelatedType { get; private set; }
	}
}
