namespace AKUZ.Common.Mis
{
	/// <summary>
	/// Record status of the MIS exchange; CamiRTIntegrationHolder imports it under the alias RecordStatus and uses no member of it.
	/// </summary>
	public enum RecordStatus
	{
	}
}
