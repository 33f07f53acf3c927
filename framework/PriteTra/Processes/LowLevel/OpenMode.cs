namespace PriteTra.Processes.LowLevel
{
	/// <summary>
	/// The process a notify method of a handler is written for.
	/// </summary>
	public enum OpenMode
	{
		Save,
		Delete
	}
}
