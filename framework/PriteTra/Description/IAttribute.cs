namespace PriteTra.Description
{
	public interface IAttribute
	{
		string Name { get; }

		/// <summary>Caption (the XML-doc or constant text), may be empty.</summary>
		string Description { get; }
	}
}
