namespace AKUZ.Entities
{
	/// <summary>
	/// Kind of a diagnostics referral sent to the radiology system (ROUTE_RECORD.RecType), primary or repeated;
	/// CamiRTIntegrationHolder sends "Первичный" for PRIMARY and "Повторный" otherwise.
	/// </summary>
	public enum RecordType
	{
		// value ours: the tree gives none (ROUTE_RECORD._RecType has 0, the default of a new referral, and 1)
		PRIMARY = 0
	}
}
