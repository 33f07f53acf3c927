using System;
using System.Collections.Generic;
using System.Reflection;

namespace PriteTra.Description
{
	/// <summary>
	/// All entity descriptions of the program by name, with the descriptions derived from each.
	/// </summary>
	public class ObjectDescriptionSet
	{
		private readonly Dictionary<string, IObjectDescription> byName = new Dictionary<string, IObjectDescription>();
		private readonly Dictionary<int, IObjectDescription> byIndex = new Dictionary<int, IObjectDescription>();
		private readonly List<IObjectDescription> items = new List<IObjectDescription>();
		internal readonly Dictionary<Type, ReflectedObjectDescription> ByType = new Dictionary<Type, ReflectedObjectDescription>();
		internal readonly HashSet<Assembly> ScannedAssemblies = new HashSet<Assembly>();

		public Dictionary<IObjectDescription, List<IObjectDescription>> DerivedDescriptions { get; } = new Dictionary<IObjectDescription, List<IObjectDescription>>();

		public int Count
		{
			get { return byName.Count; }
		}

		/// <summary>
		/// The descriptions in the order they were added (every base before its derived descriptions).
		/// </summary>
		public IList<IObjectDescription> Descriptions
		{
			get { return items; }
		}

		public IObjectDescription GetObjectDescription(string name)
		{
			lock (byName)
			{
				return name != null && byName.TryGetValue(name, out var d) ? d : null;
			}
		}

		public IObjectDescription GetObjectDescription(int index)
		{
			lock (byName)
			{
				return byIndex.TryGetValue(index, out var d) ? d : null;
			}
		}

		/// <summary>
		/// Adds a description; its base must be added first.
		/// </summary>
		public void Add(IObjectDescription description)
		{
			lock (byName)
			{
				byName.Add(description.Name, description);
				byIndex[description.Index] = description;
				items.Add(description);
				DerivedDescriptions[description] = new List<IObjectDescription>();
				for (var b = description.BaseDescription; b != null; b = b.BaseDescription)
				{
					DerivedDescriptions[b].Add(description);
				}
			}
		}
	}
}
