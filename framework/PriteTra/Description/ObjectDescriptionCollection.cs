using System.Collections.Generic;

namespace PriteTra.Description
{
	/// <summary>
	/// Object descriptions in a list, in the order given.
	/// </summary>
	public class ObjectDescriptionCollection : List<IObjectDescription>, IObjectDescriptionCollection
	{
		public ObjectDescriptionCollection(IEnumerable<IObjectDescription> descriptions)
			: base(descriptions)
		{
		}
	}
}
