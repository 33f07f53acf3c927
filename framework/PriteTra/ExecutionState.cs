namespace PriteTra
{
	/// <summary>
	/// The state of a server component.
	/// </summary>
	public enum ExecutionState
	{
		NotStarted,
		Running,
		Stopped,
		InitFailed
	}
}
