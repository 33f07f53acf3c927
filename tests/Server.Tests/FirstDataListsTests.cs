using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// The lists of a new installation (issue 26): the server's DeploySchema loads the list values the tree gives.
	/// </summary>
	public partial class AkuzClientProcessTests
	{
		[Fact]
		public void DeploySchemaLoadsTheSexList()
		{
			Assert.Equal("Мужчина", server.Scalar("select e.name from vclib.t_enums e join vclib.t_enum_types t on t.enumtypeid = e.enumtypeid where t.description = @p0 and e.code = @p1", "Sex", 1));
			Assert.Equal("Женщина", server.Scalar("select e.name from vclib.t_enums e join vclib.t_enum_types t on t.enumtypeid = e.enumtypeid where t.description = @p0 and e.code = @p1", "Sex", 2));
		}
	}
}
