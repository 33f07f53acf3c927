namespace PriteTra.UI
{
	/// <summary>An item for any object, shown by its ToString.</summary>
	public class ObjectCustomListItem : CustomListItem<object>
	{
		public ObjectCustomListItem(object obj)
		{
			DataObject = obj;
		}

		public override CustomListItem GetCopy()
		{
			var copy = new ObjectCustomListItem(DataObject);
			GetCopyTo(copy);
			return copy;
		}
	}
}
