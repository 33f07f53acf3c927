using System.Collections.Generic;

namespace PriteTra.Description
{
	/// <summary>
	/// All entity descriptions of the program by name, with the descriptions derived from each.
	/// </summary>
	public class ObjectDescriptionSet
	{
		private readonly Dictionary<string, IObjectDescription> byName = new Dictionary<string, IObjectDescription>();

		public Dictionary<IObjectDescription, List<IObjectDescription>> DerivedDescriptions { get; } = new Dictionary<IObjectDescription, List<IObjectDescription>>();

		public int Count
		{
			get { return byName.Count; }
		}

		public IObjectDescription GetObjectDescription(string name)
		{
			return byName.TryGetValue(name, out var d) ? d : null;
		}

		/// <summary>
		/// Adds a description; its base must be added first.
		/// </summary>
		public void Add(IObjectDescription description)
		{
			byName.Add(description.Name, description);
			DerivedDescriptions[description] = new List<IObjectDescription>();
			for (var b = description.BaseDescription; b != null; b = b.BaseDescription)
			{
				DerivedDescriptions[b].Add(description);
			}
		}
	}
}
