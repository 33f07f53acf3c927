namespace AKUZ.Entities
{
	/// <summary>
	/// States of a diagnostics request sent to the radiology system (X_RAY_RESEARCH_SAMPLES.DiagnosticsReportStatus,
	/// choice 0..3). From the tree: CamiRTIntegrationHolder sets 1 after a successful send; the client forms take 3 as
	/// "the result is got" and 0..2 as "already sent".
	/// </summary>
	public enum DiagnosticsReportStatus
	{
		Sended = 1,
		// value ours: the tree gives none
		PerformingError = 2,
		Performed = 3
	}
}
