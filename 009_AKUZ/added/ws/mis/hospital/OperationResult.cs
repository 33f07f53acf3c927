namespace ws.mis.hospital
{
	/// <summary>
	/// The result of an operation of the active calls service.
	/// </summary>
	public enum OperationResult
	{
		// value ours: the tree gives none (the service sends the names)
		Success,
		Failure
	}
}
