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
		InitFailed,
		/// <summary>The component is being made (started, or started again by a refresh).</summary>
		Starting
	}
}
