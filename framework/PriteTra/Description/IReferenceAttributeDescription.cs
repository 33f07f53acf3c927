namespace PriteTra.Description
{
	/// <summary>
	/// An attribute that refers to objects of another entity: a link to a parent (IParentAttributeDescription) or a
	/// child list or back-link (IChildAttributeDescription). RelatedObjectDescription is that entity.
	/// </summary>
	public interface IReferenceAttributeDescription : IAttributeDescription
	{
		IObjectDescription RelatedObjectDescription { get; }
	}
}
