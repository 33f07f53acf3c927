using AKUZ.Entities;
using PriteTra.Common;
using Xunit;

namespace Entities.Tests
{
	/// <summary>
	/// The order in which a save writes its new objects.
	/// </summary>
	[Collection(DatabaseCollection.Name)]
	public class SaveOrderTests
	{
		private readonly DatabaseFixture db;

		public SaveOrderTests(DatabaseFixture db)
		{
			this.db = db;
		}

		[Fact]
		public void ANewHospitalCaseAndItsNewRegistrationThatLinkEachOtherAreStored()
		{
			// as FastFirstStepForm makes a hospital case
			var apartment = new Apartment();
			var emergencyEvent = (EMERGENCY_EVENT)apartment.GetInstance(EMERGENCY_EVENT._Entity, true);
			var reg = (MEDICALCARD_REGISTRATION)apartment.GetInstance(MEDICALCARD_REGISTRATION._Entity, true);
			reg.EmergencyEvent = emergencyEvent;
			reg.MedCardNumber.Value = 7;
			emergencyEvent.MedicalcardRegistration = reg;

			reg.Save();

			Assert.Equal(reg.PrimaryKey, db.Scalar("select mcr from akuz.t_emergency_event where eventid = @p0", emergencyEvent.PrimaryKey));
			Assert.Equal(emergencyEvent.PrimaryKey, db.Scalar("select emergencyevent from akuz.t_movement where movementid = @p0", reg.PrimaryKey));
		}
	}
}
