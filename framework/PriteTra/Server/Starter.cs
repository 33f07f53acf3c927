using System;
using System.Collections.Generic;
using System.Linq;
using PriteTra.Common;
using PriteTra.Server.Processing;
using VCLib.Common;

namespace PriteTra.Server
{
	/// <summary>
	/// The component host. Schema starters register components (AddComponent, OverrideComponent); StartComponents
	/// makes them, initializes them, and starts those of StartupType.Start after the components they reference
	/// (GetReferences); a running component serves its process keys. StopComponents stops them in reverse order.
	/// </summary>
	public class Starter
	{
		private readonly ComponentProvider provider = new ComponentProvider();
		private readonly List<ComponentKey> startOrder = new List<ComponentKey>();

		/// <summary>
		/// The settings of a component by name; the host gives the settings it read.
		/// </summary>
		public Func<ComponentKey, IDictionary<string, string>> ParametersOf { get; set; }

		/// <summary>
		/// The components that StartComponents starts although they are registered StartupType.Stopped (the server
		/// setting StartComponents).
		/// </summary>
		public ICollection<ComponentKey> StartStopped { get; } = new HashSet<ComponentKey>();

		public ComponentProvider Provider
		{
			get { return provider; }
		}

		/// <summary>
		/// The starter of this program: the one that started its components last (the host's, or the client's modules processor's); null before.
		/// </summary>
		public static Starter CurrentStarter { get; internal set; }

		/// <summary>
		/// The registered component of the key; null when it is not registered.
		/// </summary>
		public ComponentInfo GetComponentInfo(ComponentKey key)
		{
			ComponentInfo info;
			return provider.TryGetComponentInfo(key, out info) ? info : null;
		}

		public void AddComponent(ComponentKey key, Type type)
		{
			AddComponent(key, type, StartupType.Start);
		}

		public void AddComponent(ComponentKey key, Type type, StartupType startupType)
		{
			if (key == null)
				throw new ArgumentNullException("key");
			if (type == null || !typeof(BaseHandler).IsAssignableFrom(type))
				throw new ArgumentException("A component class derives from BaseHandler: " + type, "type");
			ComponentInfo existing;
			if (provider.TryGetComponentInfo(key, out existing))
				throw new InvalidOperationException("The component " + key + " is already registered.");
			provider.Set(new ComponentInfo(key, type, startupType, provider));
		}

		/// <summary>
		/// Puts another class behind a registered key (or registers it).
		/// </summary>
		public void OverrideComponent(ComponentKey key, Type type)
		{
			ComponentInfo existing;
			if (!provider.TryGetComponentInfo(key, out existing))
			{
				AddComponent(key, type);
				return;
			}
			if (type == null || !typeof(BaseHandler).IsAssignableFrom(type))
				throw new ArgumentException("A component class derives from BaseHandler: " + type, "type");
			existing.ComponentType = type;
		}

		/// <summary>
		/// Makes and initializes every registered component and starts those of StartupType.Start and StartStopped.
		/// </summary>
		public void StartComponents()
		{
			CurrentStarter = this;
			var infos = provider.Components;
			foreach (var info in infos)
			{
				if (info.Instance != null)
					continue;
				info.Instance = (BaseHandler)Activator.CreateInstance(info.ComponentType, true);
				LoadParameters(info);
			}
			foreach (var info in infos)
				info.Instance.Initialize(info);
			startOrder.Clear();
			var visiting = new HashSet<ComponentKey>();
			foreach (var info in infos)
				Order(info, visiting);
			foreach (var key in startOrder)
			{
				var info = provider.GetComponentInfo(key);
				if (info.StartupType == StartupType.Start || StartStopped.Contains(key))
					StartComponent(info);
			}
		}

		private void Order(ComponentInfo info, HashSet<ComponentKey> visiting)
		{
			if (startOrder.Contains(info.Key) || !visiting.Add(info.Key))
				return;
			foreach (var reference in info.Instance.GetReferences() ?? new List<ComponentKey>())
			{
				ComponentInfo referenced;
				if (provider.TryGetComponentInfo(reference, out referenced))
					Order(referenced, visiting);
				else
					TraceWrapper.WriteLine(info.Key + " references " + reference + ", which is not registered.", "Starter");
			}
			startOrder.Add(info.Key);
		}

		private void LoadParameters(ComponentInfo info)
		{
			if (ParametersOf == null)
				return;
			var parameters = ParametersOf(info.Key);
			if (parameters == null)
				return;
			foreach (var pair in parameters)
				info.Parameters[pair.Key] = pair.Value;
		}

		/// <summary>
		/// Starts a component (its references first) and lets it serve its process keys.
		/// </summary>
		public void StartComponent(ComponentInfo info)
		{
			if (info.State == ExecutionState.Running)
				return;
			foreach (var reference in info.Instance.GetReferences() ?? new List<ComponentKey>())
			{
				ComponentInfo referenced;
				if (provider.TryGetComponentInfo(reference, out referenced) && referenced.State != ExecutionState.Running && referenced.StartupType == StartupType.Start)
					StartComponent(referenced);
			}
			info.Start();
			if (info.State == ExecutionState.Running)
			{
				ServerProcessor.Register(info.Instance);
				TraceWrapper.WriteLine("Started " + info.Key, "Starter");
			}
		}

		public void StopComponent(ComponentInfo info)
		{
			if (info.State != ExecutionState.Running)
				return;
			ServerProcessor.Unregister(info.Instance);
			try
			{
				info.Stop();
			}
			catch (Exception ex)
			{
				TraceWrapper.WriteLine("Component " + info.Key + " failed to stop: " + ex, "Starter");
			}
		}

		public void StopComponents()
		{
			var order = startOrder.Count > 0 ? startOrder.ToList() : provider.Components.Select(c => c.Key).ToList();
			order.Reverse();
			foreach (var key in order)
				StopComponent(provider.GetComponentInfo(key));
		}
	}
}
