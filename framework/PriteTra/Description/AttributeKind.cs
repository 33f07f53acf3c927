namespace PriteTra.Description
{
	/// <summary>
	/// The kind of an attribute, from the prefix of its constant: a value, ch choice, p parent link, c child list,
	/// l one-to-one back-link.
	/// </summary>
	public enum AttributeKind
	{
		Value,
		Choice,
		Parent,
		Child,
		Link
	}
}
