namespace AKUZ.Server
{
	/// <summary>
	/// States of a remote direction (REMOTE_DIRECTION.PerfomingState) and of its history entries
	/// (REMOTE_DIRECTION_HISTORY_ENTRY.State) as TelemedicineHolder names them.
	/// </summary>
	public enum REMOTE_DIRECTION_STATE
	{
		/// <summary>The direction has been made (its PerfomingState when the holder creates it). Value ours: the tree gives none.</summary>
		Created = 0,
		/// <summary>The direction has been sent to the performer (its first history entry). Value ours: the tree gives none.</summary>
		Sended = 1,
		/// <summary>The direction has been carried out (ArmExtension.14 writes history state 2 once the result document has been sent: "направление исполнено").</summary>
		Completed = 2
	}
}
