namespace AKUZ.Entities
{
	/// <summary>
	/// The states of INDIVIDUAL_SERVICE_EXECUTE.Status that the examination forms set: a service row added to an
	/// individual examination is not finished yet, the row of a service whose result was entered is finished. The
	/// entity gives the codes 0..4 no names. Values ours: the tree gives none.
	/// </summary>
	public enum INDIVIDUAL_SERVICE_EXECUTE_STATUS
	{
		/// <summary>Not executed (or not requested) yet.</summary>
		NotFinish = INDIVIDUAL_SERVICE_EXECUTE._Status._0,
		/// <summary>Executed.</summary>
		Finished = INDIVIDUAL_SERVICE_EXECUTE._Status._1
	}
}
