using PriteTra.Expression;

namespace PriteTra.UI.Common
{
	/// <summary>The paths that a control needs fetched on the object of its form.</summary>
	public interface IRequiredAttributes
	{
		PathsCollection GetRequiredAttributes(RequiredAttributeContext context);
	}
}
