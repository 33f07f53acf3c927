namespace AKUZ.Entities
{
	/// <summary>
	/// The statuses that the save of a request run (REQUEST_RUN_TYPE.Status) writes to the run and to its received
	/// request (REQUEST_RECIEVED.Status): an executed run whose card notes all have result files becomes completed.
	/// </summary>
	public enum RequestRunType
	{
		/// <summary>"Выполнено": code 2 of both lists.</summary>
		Executed = REQUEST_RUN_TYPE._Status._2,

		/// <summary>Executed, and every card note of the run has its result file.</summary>
		Completed = 6 // value ours: the tree gives none (REQUEST_RUN_TYPE lists 0-5, REQUEST_RECIEVED 0-3)
	}
}
