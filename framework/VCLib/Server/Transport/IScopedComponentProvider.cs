namespace VCLib.Server.Transport
{
	/// <summary>
	/// The components that serve one call (its scope), given to the call's context (ServerCallContext).
	/// </summary>
	public interface IScopedComponentProvider
	{
	}
}
