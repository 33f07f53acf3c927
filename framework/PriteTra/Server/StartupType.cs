namespace PriteTra.Server
{
	/// <summary>
	/// Whether the host starts a registered component: Start at host start, Stopped until an administrator starts it.
	/// </summary>
	public enum StartupType
	{
		Start,
		Stopped
	}
}
