using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// The lists of a new installation: the server's DeploySchema loads the list values the tree gives.
	/// </summary>
	public partial class AkuzClientProcessTests
	{
		[Fact]
		public void DeploySchemaLoadsTheSexList()
		{
			Assert.Equal("Мужчина", server.Scalar("select e.name from vclib.t_enums e join vclib.t_enum_types t on t.enumtypeid = e.enumtypeid where t.description = @p0 and e.code = @p1", "Sex", 1));
			Assert.Equal("Женщина", server.Scalar("select e.name from vclib.t_enums e join vclib.t_enum_types t on t.enumtypeid = e.enumtypeid where t.description = @p0 and e.code = @p1", "Sex", 2));
		}

		// The doctor's visit form reads the templates "DayExtract" and "EventExtract" on opening: rows naming files of
		// the client's Reports/ folder.
		[Theory]
		[InlineData("DayExtract")]
		[InlineData("EventExtract")]
		public void DeploySchemaLoadsTheVisitFormsReportTemplates(string name)
		{
			var path = (string)server.Scalar("select templatepath from vclib.t_reports_config where templatename = @p0", name);
			var client = System.IO.Path.GetDirectoryName(typeof(AkuzClientProcessTests).Assembly.Location);
			Assert.True(System.IO.File.Exists(System.IO.Path.Combine(client, "../../../../UserArm/bin/Debug/Reports", path)), path);
		}
	}
}
