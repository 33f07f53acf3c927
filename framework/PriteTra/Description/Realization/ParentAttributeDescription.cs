using PriteTra.Common.Fields;

namespace PriteTra.Description.Realization
{
	/// <summary>
	/// A parent link of an entity class (p attribute): held in an ObjectField, stored as the key of the related
	/// object. ReflectedParentAttributeDescription is the one the builder makes.
	/// </summary>
	public abstract class ParentAttributeDescription : ReflectedAttributeDescription
	{
		protected ParentAttributeDescription(ReflectedObjectDescription owner, string name)
			: base(owner, name, AttributeKind.Parent, typeof(ObjectField))
		{
		}
	}
}
