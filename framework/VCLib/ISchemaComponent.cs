using VCLib.Common;

namespace VCLib
{
	/// <summary>
	/// A component of the schema (a server handler or holder, a client module): through its registration it
	/// reaches its settings and the other components (CI.Provider.GetComponentInfo(key).Get&lt;T&gt;()).
	/// </summary>
	public interface ISchemaComponent
	{
		ComponentInfo CI { get; }
	}
}
