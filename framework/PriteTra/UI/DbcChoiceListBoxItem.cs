namespace PriteTra.UI
{
	/// <summary>
	/// An item of a DbcCheckedListBox that stands for a choice code and shows the choice's name (the list's
	/// SetItemsType(typeof(DbcChoiceListBoxItem)), its ItemsList the codes).
	/// </summary>
	public class DbcChoiceListBoxItem : DbcComboBoxItem
	{
		public DbcChoiceListBoxItem(int code, string name)
			: base(code, name)
		{
		}
	}
}
