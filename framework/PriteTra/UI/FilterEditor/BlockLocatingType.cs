namespace PriteTra.UI.FilterEditor
{
	/// <summary>
	/// Why a block is looked up at a point: a click selects it, a drag looks for where to drop.
	/// </summary>
	public enum BlockLocatingType
	{
		Select,
		Drop
	}
}
