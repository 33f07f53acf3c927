namespace PriteTra.Description
{
	/// <summary>
	/// A table or view: Name is the full name (schema and short name), Dbo the schema.
	/// </summary>
	public interface ITable
	{
		string Name { get; }
		string ShortName { get; }
		string Dbo { get; }
		bool IsView { get; }
	}
}
