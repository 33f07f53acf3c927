namespace AKUZ.Client
{
	/// <summary>
	/// Form and list contexts of the client by name: the contexts in which MainHospitalForm opens its child forms and
	/// reads its own mode, and the card-note folder contexts in which IssuedDocumentsClientModule opens its list
	/// (for which it keeps the opened card note's own form).
	/// </summary>
	public static class Contexts
	{
		/// <summary>Editing the admission from the hospital form (the literal MainHospitalForm.7 passes).</summary>
		public const string EditAdmissionContext = "EditAdmissionContext";

		/// <summary>The form opens read-only (the literal MainHospitalForm.7 and other forms compare).</summary>
		public const string ReadOnly = "ReadOnly";

		// Card-note folders of the issued documents. Values ours: the tree gives none.
		public const string TEMPLATE_CONTEXT = "TEMPLATE_CONTEXT";
		public const string CARD_NOTE_CONTEXT = "CARD_NOTE_CONTEXT";
		public const string CARD_NOTE_CONTEXT_REG = "CARD_NOTE_CONTEXT_REG";
		public const string CDA_DOCUMENT_CONTEXT = "CDA_DOCUMENT_CONTEXT";
		public const string OTHER_CONTEXT = "OTHER_CONTEXT";
		public const string SENT_CONTEXT = "SENT_CONTEXT";
		public const string CARD_NOTE_CONTEXT_MO_SIGN = "CARD_NOTE_CONTEXT_MO_SIGN";
		public const string CONTEXT_WITH_ERRORS = "CONTEXT_WITH_ERRORS";
		public const string ASYNC_CONTEXT = "ASYNC_CONTEXT";
		public const string USER_FOLDER_CONTEXT = "USER_FOLDER_CONTEXT";
	}
}
