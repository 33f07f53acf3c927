namespace PriteTra.Common
{
	/// <summary>
	/// When an observer of a process is told: Before its handlers run, After they ran (inside the transaction),
	/// AfterCommit once the head process's transaction is committed.
	/// </summary>
	public enum NotifyStage
	{
		Before,
		After,
		AfterCommit
	}
}
