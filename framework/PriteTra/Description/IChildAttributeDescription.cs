namespace PriteTra.Description
{
	/// <summary>
	/// A child list or back-link: RelatedAttributeDescription is the parent attribute of the related entity that points back.
	/// </summary>
	public interface IChildAttributeDescription : IReferenceAttributeDescription
	{
		IAttributeDescription RelatedAttributeDescription { get; }
	}
}
