namespace PriteTra.UI.FilterEditor
{
	/// <summary>
	/// An item of a block's context menu: its caption, the command that comes back to the block when it is chosen
	/// (ContextItemData.Command; the caption unless given), and whether it is checked.
	/// </summary>
	public class BlockContextMenuItem
	{
		public BlockContextMenuItem(string caption, bool isChecked)
			: this(caption, caption, isChecked)
		{
		}

		public BlockContextMenuItem(string caption, string command, bool isChecked)
		{
			Caption = caption;
			Command = command;
			Checked = isChecked;
		}

		public string Caption { get; private set; }

		public string Command { get; private set; }

		public bool Checked { get; private set; }
	}
}
