namespace PriteTra.Client.ClientModules
{
	/// <summary>
	/// The names of the parameters a card note's document process (CREATE_DOCUMENT_FROM_MEMORY) is given: the template's
	/// content and name, and whether only what the template uses is read (the names other callers write as literals:
	/// NewECGDiagnosticsResultForm, AkuzVmpClientModule, EMDRClientModule; ReportHandler reads TemplateName).
	/// </summary>
	public static class CardNoteClientModule
	{
		public const string TEMPLATE_CONTENT_PARAMETER = "TemplateContent";
		public const string TEMPLATE_NAME_PARAMETER = "TemplateName";
		public const string SMART_FETCH_MEMORY_PARAMETER = "SMART_FETCH";
	}
}
