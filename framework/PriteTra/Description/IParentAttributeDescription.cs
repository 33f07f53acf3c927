/*
 * Marks a reference attribute as a parent link; it adds no members of its own.
 */
namespace PriteTra.Description
{
	public interface IParentAttributeDescription : IReferenceAttributeDescription
	{
	}
}
