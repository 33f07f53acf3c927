namespace PriteTra.UI.FilterEditor
{
	/// <summary>
	/// The panel that shows the blocks of an expression; a block that changed asks it to lay out and repaint.
	/// </summary>
	public interface ILexemPanel
	{
		void SetNewState();
	}
}
