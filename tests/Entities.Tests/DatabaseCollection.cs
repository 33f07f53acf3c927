using Xunit;

namespace Entities.Tests
{
	/// <summary>
	/// The test classes that share one database (DatabaseFixture): the schema of all entities takes about a minute to deploy.
	/// </summary>
	[CollectionDefinition(Name)]
	public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
	{
		public const string Name = "Database";
	}
}
