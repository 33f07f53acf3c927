namespace PriteTra.Description
{
	/// <summary>
	/// Where an entity is stored.
	/// </summary>
	public interface IObjectMappingInfo
	{
		ITable DefaultTable { get; }
	}
}
