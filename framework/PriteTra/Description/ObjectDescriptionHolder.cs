using VCLib.Common;

namespace PriteTra.Description
{
	/// <summary>
	/// The component that stands for the object descriptions on the server: components that read descriptions at
	/// start reference it. The descriptions themselves are built by reflection on first use.
	/// </summary>
	public class ObjectDescriptionHolder : HolderBase
	{
		public static readonly ComponentKey Key = new ComponentKey("PriteTra", "ObjectDescriptionHolder");

		public ObjectDescriptionHolder()
		{
			Description = "Object descriptions";
		}
	}
}
