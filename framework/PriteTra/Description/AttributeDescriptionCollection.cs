using System.Collections;
using System.Collections.Generic;

namespace PriteTra.Description
{
	/// <summary>
	/// The attributes of an entity by name, in the order they were added.
	/// </summary>
	public class AttributeDescriptionCollection : IEnumerable<IAttributeDescription>
	{
		private readonly Dictionary<string, IAttributeDescription> byName = new Dictionary<string, IAttributeDescription>();
		private readonly List<IAttributeDescription> items = new List<IAttributeDescription>();

		public IAttributeDescription this[string name]
		{
			get { return byName.TryGetValue(name, out var a) ? a : null; }
		}

		/// <summary>
		/// The attribute at the position (in the order they were added).
		/// </summary>
		public IAttributeDescription this[int index]
		{
			get { return items[index]; }
		}

		public bool TryGetValue(string name, out IAttributeDescription attribute)
		{
			if (name == null)
			{
				attribute = null;
				return false;
			}
			return byName.TryGetValue(name, out attribute);
		}

		public ICollection<IAttributeDescription> Values
		{
			get { return items; }
		}

		public int Count
		{
			get { return items.Count; }
		}

		public bool Contains(string name)
		{
			return byName.ContainsKey(name);
		}

		public void Add(IAttributeDescription attribute)
		{
			byName.Add(attribute.Name, attribute);
			items.Add(attribute);
		}

		public IEnumerator<IAttributeDescription> GetEnumerator()
		{
			return items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
