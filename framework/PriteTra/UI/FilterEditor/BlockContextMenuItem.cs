namespace PriteTra.UI.FilterEditor
{
	/// <summary>
	/// An item of a block's context menu: its caption (which comes back as the command) and whether it is checked.
	/// </summary>
	public class BlockContextMenuItem
	{
		public BlockContextMenuItem(string caption, bool isChecked)
		{
			Caption = caption;
			Checked = isChecked;
		}

		public string Caption { get; private set; }

		public bool Checked { get; private set; }
	}
}
