/*
 * Holds the table an entity maps to, which its attributes default to.
 */
namespace PriteTra.Description
{
	public class ObjectMappingInfo : IObjectMappingInfo
	{
		public ObjectMappingInfo(ITable defaultTable)
		{
			DefaultTable = defaultTable;
		}

		public ITable DefaultTable { get; private set; }
	}
}
