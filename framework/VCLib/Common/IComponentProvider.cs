namespace VCLib.Common
{
	/// <summary>
	/// Finds the registered components of a host by key (ComponentProvider, the provider of a component's
	/// ComponentInfo); callers take a component with GetComponentInfo(key).Get&lt;T&gt;().
	/// </summary>
	public interface IComponentProvider
	{
		/// <summary>The component of the key; throws KeyNotFoundException when none is registered.</summary>
		ComponentInfo GetComponentInfo(ComponentKey key);

		/// <summary>The component of the key, false when none is registered.</summary>
		bool TryGetComponentInfo(ComponentKey key, out ComponentInfo info);
	}
}
