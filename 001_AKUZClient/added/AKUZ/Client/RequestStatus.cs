namespace AKUZ.Client
{
	/// <summary>
	/// States of an X-ray research request sent to the outside system (X_RAY_RESEARCH_SAMPLES.DiagnosticsReportStatus,
	/// 0..3). From the tree: 0, 1 and 2 block a resend and 3 (a result got) asks first (MrtResearchSampleForm); the
	/// server sets 1 after a successful send. value ours: Receive = 0 and WaitReply = 2 (the tree does not tell which
	/// is which)
	/// </summary>
	public enum RequestStatus
	{
		Receive = 0,
		Send = 1,
		WaitReply = 2,
		ReceiveComplete = 3,
	}
}
