namespace ws.mis.hospital
{
	/// <summary>
	/// Why ProcessActiveCalls could not take a call: no such call.
	/// </summary>
	public enum FailReason
	{
		// value ours: the tree gives none (the service sends the names)
		NotFound
	}
}
