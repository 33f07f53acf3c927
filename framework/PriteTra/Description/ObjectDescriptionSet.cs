using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace PriteTra.Description
{
	/// <summary>
	/// All entity descriptions of the program by name, with the descriptions derived from each.
	/// </summary>
	public class ObjectDescriptionSet : IEnumerable<IObjectDescription>
	{
		private readonly Dictionary<string, IObjectDescription> byName = new Dictionary<string, IObjectDescription>();
		private readonly Dictionary<int, IObjectDescription> byIndex = new Dictionary<int, IObjectDescription>();
		private readonly List<IObjectDescription> items = new List<IObjectDescription>();
		internal readonly Dictionary<Type, ReflectedObjectDescription> ByType = new Dictionary<Type, ReflectedObjectDescription>();
		internal readonly HashSet<Assembly> ScannedAssemblies = new HashSet<Assembly>();
		// assemblies whose entities are being described (more than one when an assembly is loaded for a property's type)
		internal int Scanning;

		public Dictionary<IObjectDescription, List<IObjectDescription>> DerivedDescriptions { get; } = new Dictionary<IObjectDescription, List<IObjectDescription>>();

		public ObjectDescriptionSet()
		{
		}

		/// <summary>
		/// A set of descriptions made at run time over parent (whose descriptions it finds too), for the schemas
		/// named in scopes, with the given descriptions.
		/// </summary>
		public ObjectDescriptionSet(ObjectDescriptionSet parent, string[] scopes, IEnumerable<IObjectDescription> descriptions)
		{
			Parent = parent;
			Scopes = scopes ?? new string[0];
			if (descriptions != null)
				foreach (var description in descriptions)
					Add(description);
		}

		public ObjectDescriptionSet(ObjectDescriptionSet parent, string[] scopes)
			: this(parent, scopes, null)
		{
		}

		/// <summary>
		/// An empty set over parent, for descriptions made while it is current (ObjectDescriptionContext).
		/// </summary>
		public ObjectDescriptionSet(ObjectDescriptionSet parent)
			: this(parent, null, null)
		{
		}

		/// <summary>
		/// The set whose descriptions this one extends (null for the program's set).
		/// </summary>
		public ObjectDescriptionSet Parent { get; private set; }

		public string[] Scopes { get; private set; }

		/// <summary>
		/// The descriptions added at run time are complete (CompleteInitialization).
		/// </summary>
		public bool IsInitialized { get; private set; }

		/// <summary>
		/// Ends the adding of run-time descriptions; with checkNames, a description of the parent with the same
		/// name is an error.
		/// </summary>
		public void CompleteInitialization(bool checkNames)
		{
			if (checkNames && Parent != null)
				foreach (var description in items)
					if (Parent.GetObjectDescription(description.Name) != null)
						throw new InvalidOperationException("The description " + description.Name + " is already in the set.");
			IsInitialized = true;
		}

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

		/// <summary>
		/// The descriptions derived from the given one: with recursive all of them at any depth (DerivedDescriptions),
		/// else only those whose base it is.
		/// </summary>
		public IList<IObjectDescription> GetDerivedDescriptions(IObjectDescription description, bool recursive)
		{
			List<IObjectDescription> derived;
			lock (byName)
			{
				if (description == null || !DerivedDescriptions.TryGetValue(description, out derived))
					return new List<IObjectDescription>();
				return recursive ? derived.ToList() : derived.Where(d => d.BaseDescription == description).ToList();
			}
		}

		/// <summary>
		/// The descriptions in the order they were added (Descriptions).
		/// </summary>
		public IEnumerator<IObjectDescription> GetEnumerator()
		{
			return Descriptions.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// The description of the entity with the name (GetObjectDescription); null if there is none.
		/// </summary>
		public IObjectDescription this[string name]
		{
			get { return GetObjectDescription(name); }
		}

		public IObjectDescription GetObjectDescription(string name)
		{
			lock (byName)
			{
				if (name != null && byName.TryGetValue(name, out var d))
					return d;
				// a name without its schema (the workspaces' patterns list them so): the one entity of that name
				if (name != null && name.IndexOf('.') < 0)
				{
					var same = byName.Values.Where(x => x.Name.EndsWith("." + name, StringComparison.Ordinal)).Take(2).ToList();
					if (same.Count == 1)
						return same[0];
				}
			}
			return Parent != null ? Parent.GetObjectDescription(name) : null;
		}

		public IObjectDescription GetObjectDescription(int index)
		{
			lock (byName)
			{
				return byIndex.TryGetValue(index, out var d) ? d : null;
			}
		}

		/// <summary>
		/// Gives the descriptions their entity ids from the registry (VCLib.T_ENTITIES: entity name to EntityID);
		/// the ids of the named descriptions win over the build-order ids of the others.
		/// </summary>
		public void SetIndexes(IDictionary<string, int> ids)
		{
			lock (byName)
			{
				foreach (var pair in ids)
				{
					IObjectDescription d;
					var reflected = byName.TryGetValue(pair.Key, out d) ? d as ReflectedObjectDescription : null;
					if (reflected != null)
						reflected.Index = pair.Value;
				}
				byIndex.Clear();
				foreach (var d in items.Where(i => !ids.ContainsKey(i.Name)))
					byIndex[d.Index] = d;
				foreach (var d in items.Where(i => ids.ContainsKey(i.Name)))
					byIndex[d.Index] = d;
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
