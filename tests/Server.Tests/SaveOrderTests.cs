/*
 * Tests of how a save orders its inserts and how a delete orders the deletes its observers add.
 * Both tests build objects in one Apartment, run SaveProcess on the server, and check the stored
 * rows with SQL through the server field's Scalar. The first test saves an emergency event and a
 * medical card registration that refer to each other, passing only the registration, and checks
 * both links. The second test saves an ambulance event that holds a referral, deletes the event,
 * and checks that both rows are gone.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Processes;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// The order in which a save writes its new objects, and a delete the deletes its observers add.
	/// </summary>
	public partial class AkuzHandlerTests
	{
		[Fact]
		public void ANewHospitalCaseAndItsNewRegistrationThatLinkEachOtherAreStored()
		{
			// as FastFirstStepForm makes a hospital case
			var apartment = new Apartment();
			var lpu = Saved<LPU_MAIN>(apartment, LPU_MAIN._Entity, l => l.Code.Value = "T78");
			Saved<LPU_SETTINGS>(apartment, LPU_SETTINGS._Entity, l => { l.LpuMain = lpu; l.LpuMainCode.Value = "T78"; });
			var patient = Saved<PATIENT>(apartment, PATIENT._Entity, p => { });
			var emergencyEvent = (EMERGENCY_EVENT)apartment.GetInstance(EMERGENCY_EVENT._Entity, true);
			emergencyEvent.AmbulanceCard = Saved<AMBULANCE_CARD>(apartment, AMBULANCE_CARD._Entity, c => { c.CardLpu = lpu; c.Patient = patient; });
			emergencyEvent.EventDate.Value = new System.DateTime(2026, 5, 9);
			emergencyEvent.AdmissionDivision = Saved<DIVISION>(apartment, DIVISION._Entity, d => { d.Name.Value = "Priemnoe"; d.IDNumberCard.Value = 1; });
			// The registration and the event point at each other, so the save has to store this
			// cycle. Both keys are checked afterwards.
			var reg = (MEDICALCARD_REGISTRATION)apartment.GetInstance(MEDICALCARD_REGISTRATION._Entity, true);
			reg.EmergencyEvent = emergencyEvent;
			emergencyEvent.MedicalcardRegistration = reg;

			// Only the registration is handed to the save. The event is reached through
			// reg.EmergencyEvent, and the asserts below expect its row and its link to exist.
			SaveProcess.Run(reg);

			Assert.Equal(reg.PrimaryKey, server.Scalar("SELECT mcr FROM akuz.t_emergency_event WHERE eventid = @p0", emergencyEvent.PrimaryKey));
			// The registration's row lives in t_movement under movementid. Its emergencyevent
			// column must hold the event's key.
			Assert.Equal(emergencyEvent.PrimaryKey, server.Scalar("SELECT emergencyevent FROM akuz.t_movement WHERE movementid = @p0", reg.PrimaryKey));
		}

		[Fact]
		public void DeletingAnEventWithAReferralDeletesBoth()
		{
			var apartment = new Apartment();
			var direction = DIRECTION.GetInstance(true, apartment);
			var ambulanceEvent = AMBULANCE_EVENT.GetInstance(true, apartment);
			ambulanceEvent.Direction = direction;
			// The event is saved with its Direction set. The delete below loads it again by key in
			// a fresh Apartment, so it works from the stored rows and not from these objects.
			SaveProcess.Run(ambulanceEvent);

			// DeleteNotifyHandler adds the referral's delete, to be written after the event's that links it
			DeleteProcess.Run(AMBULANCE_EVENT.GetInstance(ambulanceEvent.PrimaryKey, new Apartment()));

			// count(*) comes back as a PostgreSQL bigint, hence 0L. The event is looked for in
			// t_event_base and the referral in t_direction_base.
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_event_base WHERE eventid = @p0", ambulanceEvent.PrimaryKey));
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_direction_base WHERE directionid = @p0", direction.PrimaryKey));
		}
	}
}
