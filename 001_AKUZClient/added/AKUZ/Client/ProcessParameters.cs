namespace AKUZ.Client
{
	/// <summary>
	/// Context names of open-form processes that the client modules compare. EditLexemCtx: the context in which
	/// VimisConsolidationSettingForm opens a VIMIS_CONSOLIDATION_SETTING to edit its priority lexeme (it passes the
	/// string "EditLexemCtx"); VimisRegisterClientModule then opens the filter editor.
	/// </summary>
	public static class ProcessParameters
	{
		public const string EditLexemCtx = "EditLexemCtx";
	}
}
