namespace PriteTra.UI
{
	/// <summary>
	/// An item of a DbcCheckedListBox (its Items hold DbcComboBoxItems): the entry of ItemsList it stands for.
	/// </summary>
	public interface IDbcCheckedListBoxItem
	{
		object Object { get; }

		/// <summary>
		/// The row of the bound child list that links to the item (the item is checked); null when there is none.
		/// </summary>
		PriteTra.Common.BaseObject LinkObject { get; set; }
	}
}
