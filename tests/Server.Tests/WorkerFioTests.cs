using System;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// The worker's stored full name, which the post form's worker box searches and the registry shows:
	/// filled from the name parts on a deployed database; so is a home call's patient name.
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

		// A call's FIOPatient, which SickCallAcceptForm lists under «ФИО пациента» (the home calls' journal
		// showed it blank), is made of the call's name parts.
		[Fact]
		public void AStoredCallsPatientNameIsMadeOfItsNameParts()
		{
			var id = Guid.NewGuid();
			fixture.Scalar("INSERT INTO akuz.t_sick_call_base(sickcallbaseid, lastname, firstname, fathername, type_) SELECT @p0, @p1, @p2, @p3, entityid FROM vclib.t_entities WHERE entname = 'SICK_CALL_HOME'", id, "Petrov", "Sergey", "Ivanovich");
			Assert.Equal("Petrov Sergey Ivanovich", fixture.Scalar("SELECT fiopatient FROM akuz.t_sick_call_base WHERE sickcallbaseid = @p0", id));
		}
	}
}
