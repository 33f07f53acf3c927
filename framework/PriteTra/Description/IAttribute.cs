namespace PriteTra.Description
{
	public interface IAttribute
	{
		string Name { get; }
	}
}
