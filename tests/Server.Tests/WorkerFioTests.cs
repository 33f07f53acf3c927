using System;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// The worker's stored full name, which the post form's worker box searches and the registry shows (issue 26):
	/// filled from the name parts on a deployed database.
	/// </summary>
	public class WorkerFioTests : IClassFixture<AkuzServerFixture>
	{
		private readonly AkuzServerFixture fixture;

		public WorkerFioTests(AkuzServerFixture fixture)
		{
			this.fixture = fixture;
		}

		[Fact]
		public void AStoredWorkersFullNameIsMadeOfItsNameParts()
		{
			var id = Guid.NewGuid();
			fixture.Scalar("INSERT INTO akuz.t_worker(workerid, lastname, firstname, fathername) VALUES (@p0, @p1, @p2, @p3)", id, "Doktorov", "Ivan", "Petrovich");
			Assert.Equal("Doktorov Ivan Petrovich", fixture.Scalar("SELECT fio FROM akuz.t_worker WHERE workerid = @p0", id));
		}
	}
}
