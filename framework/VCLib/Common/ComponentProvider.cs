using System;
using System.Collections.Generic;

namespace VCLib.Common
{
	/// <summary>
	/// The registered components of a host by key.
	/// </summary>
	public class ComponentProvider : IComponentProvider
	{
		private readonly Dictionary<ComponentKey, ComponentInfo> components = new Dictionary<ComponentKey, ComponentInfo>();
		private readonly List<ComponentInfo> ordered = new List<ComponentInfo>();

		/// <summary>
		/// Whether the components run in the application server (set by the server host); false in the client.
		/// </summary>
		public bool IsServerSide { get; set; }

		public ComponentInfo GetComponentInfo(ComponentKey key)
		{
			ComponentInfo info;
			if (!TryGetComponentInfo(key, out info))
				throw new KeyNotFoundException("Component " + key + " is not registered.");
			return info;
		}

		public bool TryGetComponentInfo(ComponentKey key, out ComponentInfo info)
		{
			lock (components)
				return components.TryGetValue(key, out info);
		}

		/// <summary>
		/// The components in the order of registration.
		/// </summary>
		public IList<ComponentInfo> Components
		{
			get
			{
				lock (components)
					return ordered.ToArray();
			}
		}

		internal void Set(ComponentInfo info)
		{
			lock (components)
			{
				ComponentInfo old;
				if (components.TryGetValue(info.Key, out old))
					ordered[ordered.IndexOf(old)] = info;
				else
					ordered.Add(info);
				components[info.Key] = info;
			}
		}
	}
}
