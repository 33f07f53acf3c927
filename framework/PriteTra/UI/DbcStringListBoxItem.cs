namespace PriteTra.UI
{
	/// <summary>
	/// An item of a DbcCheckedListBox that stands for a string of its ItemsList, the value of the child rows' string
	/// attribute that ParentLink names (the list's SetItemsType(typeof(DbcStringListBoxItem))).
	/// </summary>
	public class DbcStringListBoxItem : DbcComboBoxItem
	{
		public DbcStringListBoxItem(string value, string text)
			: base(value, text)
		{
		}
	}
}
