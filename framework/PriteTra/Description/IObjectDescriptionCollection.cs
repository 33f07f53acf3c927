using System.Collections.Generic;

namespace PriteTra.Description
{
	/// <summary>
	/// A collection of object descriptions (ObjectDescriptionExtensions.AsTree gives the derived descriptions as one).
	/// </summary>
	public interface IObjectDescriptionCollection : IEnumerable<IObjectDescription>
	{
		int Count { get; }
	}
}
