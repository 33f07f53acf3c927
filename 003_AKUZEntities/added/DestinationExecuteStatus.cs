namespace AKUZ.Entities
{
	/// <summary>
	/// Codes of the status marks of a destination's element (DEST_EXECUTE_ELEMENT_STATUS.Status); the entity lists
	/// 0 (a wrong value entered) and 1 (done) in DEST_EXECUTE_ELEMENT_STATUS._Status.
	/// </summary>
	public enum DestinationExecuteStatus
	{
		/// <summary>
		/// The destination was cancelled (a status row that a ward transfer adds and its return deletes).
		/// </summary>
		Cancel = 2 // value ours: the tree gives none
	}
}
