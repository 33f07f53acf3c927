namespace PriteTra.Description
{
	/// <summary>
	/// A choice attribute (ch): an int code out of a fixed set of items, or for a set of flags (codes 1, 2, 4 ...)
	/// a sum of them.
	/// </summary>
	public interface IChoiceAttributeDescription : IAttributeDescription, IChoiceAttribute
	{
		/// <summary>
		/// The codes are distinct powers of two that a value combines.
		/// </summary>
		bool IsFlag { get; }

		/// <summary>
		/// The number of items.
		/// </summary>
		int Count { get; }

		bool ContainsIndex(int index);

		/// <summary>
		/// The text of one item.
		/// </summary>
		string GetItemString(int index);

		/// <summary>
		/// The text of a value: its item, or for flags the items it combines; empty for null.
		/// </summary>
		string GetString(int? value);
	}
}
