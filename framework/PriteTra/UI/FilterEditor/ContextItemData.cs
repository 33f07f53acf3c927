namespace PriteTra.UI.FilterEditor
{
	/// <summary>
	/// A command on a block: a context-menu caption, or "SingleClick" for a click, and the panel it came from.
	/// </summary>
	public class ContextItemData
	{
		public ContextItemData(string command, ILexemPanel lexemPanel)
		{
			Command = command;
			LexemPanel = lexemPanel;
		}

		public string Command { get; set; }

		public ILexemPanel LexemPanel { get; set; }
	}
}
