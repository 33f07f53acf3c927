using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Processes;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// A stored patient's address edited in the card form: stored as a new address, as the server program
	/// forbids the update of a stored one.
	/// </summary>
	public class StoredAddressTests : IClassFixture<AkuzServerFixture>
	{
		private readonly AkuzServerFixture server;

		public StoredAddressTests(AkuzServerFixture server)
		{
			this.server = server;
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", server.Port, "tester");
			client.Start();
		}

		// AmbulanceCardForm.CreateSaveProcess gives the patient its modified address again before the card is saved.
		[Fact]
		public void ACardSavedAfterItsPatientsAddressWasEditedLinksANewAddressWithTheEdit()
		{
			var card = (AMBULANCE_CARD)new Apartment().GetInstance(AMBULANCE_CARD._Entity, true);
			card.Patient = (PATIENT)card.Apartment.GetInstance(PATIENT._Entity, true);
			card.Patient.LastName.Value = "Address";
			card.Patient.AddressReal.House.Value = "12";
			card.Save();
			var old = card.Patient.AddressReal.PrimaryKey;
			var stored = (AMBULANCE_CARD)new Apartment().GetInstance(AMBULANCE_CARD._Entity, card.PrimaryKey);
			stored.Patient.AddressReal.House.Value = "14";
			stored.Patient.AddressReal = stored.Patient.AddressReal;

			SaveProcess.Create(stored).Run();

			Assert.Equal("14", server.Scalar("SELECT a.house FROM akuz.t_patient p JOIN akuz.t_patient_address a ON a.addressid = p.addressreal WHERE p.patientid = @p0", card.Patient.PrimaryKey));
			Assert.Equal("12", server.Scalar("SELECT house FROM akuz.t_patient_address WHERE addressid = @p0", old));
		}
	}
}
