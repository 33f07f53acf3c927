namespace PriteTra.Client.ClientModules
{
	/// <summary>
	/// The names of the card notes' report processes (ReportHandler registers them; other callers write the literal).
	/// </summary>
	public static class CardNotesProcessNames
	{
		public const string CREATE_DOCUMENT_FROM_MEMORY = "CREATE_DOCUMENT_FROM_MEMORY";
	}
}
