using PriteTra.Expression;

namespace PriteTra
{
	/// <summary>The paths that a control needs fetched on the object of its form.</summary>
	public interface IRequiredAttributes
	{
		PathsCollection GetRequiredAttributes(RequiredAttributeContext context);
	}
}
