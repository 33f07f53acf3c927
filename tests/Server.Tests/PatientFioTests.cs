using System;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// The patient's stored full name, which the card search compares: filled from the name parts on a
	/// deployed database.
	/// </summary>
	public class PatientFioTests : IClassFixture<AkuzServerFixture>
	{
		private readonly AkuzServerFixture fixture;

		public PatientFioTests(AkuzServerFixture fixture)
		{
			this.fixture = fixture;
		}

		[Fact]
		public void AStoredPatientsFullNameIsMadeOfItsNameParts()
		{
			var id = Guid.NewGuid();
			fixture.Scalar("INSERT INTO akuz.t_patient(patientid, lastname, firstname, fathername) VALUES (@p0, @p1, @p2, @p3)", id, "Novikov", "Ivan", "Petrovich");
			Assert.Equal("Novikov\u00A0Ivan\u00A0Petrovich", fixture.Scalar("SELECT fio FROM akuz.t_patient WHERE patientid = @p0", id));
		}
	}
}
