namespace PriteTra.UI
{
	/// <summary>A part of an item, shown after its value (in its own font).</summary>
	public abstract class CustomListSubItem<T> : CustomListItem<T>
	{
	}
}
