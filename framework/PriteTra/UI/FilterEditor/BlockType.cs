namespace PriteTra.UI.FilterEditor
{
	/// <summary>
	/// How a block lays out its children: a single value, a couple (a header and its arguments in a row) or a
	/// container (children stacked below a header).
	/// </summary>
	public enum BlockType
	{
		Simple,
		Couple,
		Container
	}
}
