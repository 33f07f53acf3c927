namespace PriteTra.Description
{
	public interface IParentAttributeDescription : IAttributeDescription
	{
		IObjectDescription RelatedObjectDescription { get; }
	}
}
