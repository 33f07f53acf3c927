using System;

namespace PriteTra.Description
{
	/// <summary>
	/// A parent link (p attribute): a column holding the key of the related entity, named after the attribute.
	/// </summary>
	public class ReflectedParentAttributeDescription : Realization.ParentAttributeDescription, IParentAttributeDescription
	{
		public ReflectedParentAttributeDescription(ReflectedObjectDescription owner, string name, Type relatedType)
			: base(owner, name)
		{
			RelatedType = relatedType;
		}

		/// <summary>
		/// The class of the property of the same name, null when the class has no such property.
		/// </summary>
		public Type RelatedType { get; private set; }

		public IObjectDescription RelatedObjectDescription { get; internal set; }

		/// <summary>
		/// A link whose related entity is not among the descriptions (no class of the build) has no key type to
		/// store: it is kept in the object only.
		/// </summary>
		public override bool IsMappedToDB
		{
			get { return base.IsMappedToDB && RelatedObjectDescription != null; }
		}
	}
}
