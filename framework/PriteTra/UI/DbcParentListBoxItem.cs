namespace PriteTra.UI
{
	/// <summary>
	/// An item of a DbcCheckedListBox that stands for an object of its ItemsList, the object a child row points to
	/// through ParentLink (Object is that object).
	/// </summary>
	public class DbcParentListBoxItem : DbcComboBoxItem
	{
		public DbcParentListBoxItem(object obj, string text)
			: base(obj, text)
		{
		}
	}
}
