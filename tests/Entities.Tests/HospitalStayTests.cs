using System.Linq;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Server;
using PriteTra.Server.Processing;
using Xunit;

namespace Entities.Tests
{
	/// <summary>
	/// A hospital stay's division cards: a card added to the registration's list belongs to that registration.
	/// </summary>
	[Collection(DatabaseCollection.Name)]
	public class HospitalStayTests
	{
		private readonly DatabaseFixture db;

		public HospitalStayTests(DatabaseFixture db)
		{
			this.db = db;
		}

		[Fact]
		public void ADivisionCardAddedToTheRegistrationsListIsStoredAsItsCard()
		{
			// as FastMedicalcardRegistrationForm's «Карты выбывшего из стационара» adds one (and reads res.MedicalcardRegistration back)
			var starter = new Starter();
			starter.AddComponent(BaseEnumHolder.Key, typeof(BaseEnumHolder));
			starter.StartComponents();
			var registration = MOVEMENT.GetInstance(true, new Apartment());
			try
			{
				var card = (MOVEMENT_RESULT)registration.MovementResults.AddNewChild();
				card.Movement = registration;
				registration.Save();
			}
			finally
			{
				starter.StopComponents();
			}

			var stored = MOVEMENT.GetInstance(registration.PrimaryKey, new Apartment());
			stored.FetchAttributes.Add(MOVEMENT.sicMovementResults);
			stored.Fetch();
			var reloaded = Assert.IsType<MOVEMENT_RESULT>(Assert.Single(stored.MovementResults.Cast<BaseObject>()));
			Assert.Equal(registration.PrimaryKey, reloaded.MedicalcardRegistration.PrimaryKey);
		}

		[Fact]
		public void ACardAddedToANewCaseBeforeItsFirstSaveIsStoredWithIt()
		{
			// as FastFirstStepForm makes a new case and FastMedicalcardRegistrationForm adds a card to its clone, whose dialog's
			// OK sends the card to the server before the case's OK (the case was inserted twice: pk_t_movement)
			var starter = new Starter();
			starter.AddComponent(BaseEnumHolder.Key, typeof(BaseEnumHolder));
			starter.StartComponents();
			MEDICALCARD_REGISTRATION chart;
			try
			{
				var stay = (EMERGENCY_EVENT)new Apartment().GetInstance(EMERGENCY_EVENT._Entity, true);
				chart = (MEDICALCARD_REGISTRATION)stay.Apartment.GetInstance(MEDICALCARD_REGISTRATION._Entity, true);
				chart.EmergencyEvent = stay;
				stay.MedicalcardRegistration = chart;
				var clone = (MEDICALCARD_REGISTRATION)chart.Clone();
				var card = (MOVEMENT_RESULT)clone.MovementResults.AddNewChild();
				card.AmbulanceEvent = (AMBULANCE_EVENT)clone.EmergencyEvent;
				card.Movement = clone;
				new ServerProcessor().Run(Sent(PriteTra.Processes.SaveProcess.Create(card)));
				card.AcceptSavedChanges();
				chart.MergeFrom(card.MedicalcardRegistration, MergeOverwriteMode.Overwrite);
				new ServerProcessor().Run(Sent(PriteTra.Processes.SaveProcess.Create(chart)));
			}
			finally
			{
				starter.StopComponents();
			}
			var stored = MOVEMENT.GetInstance(chart.PrimaryKey, new Apartment());
			Assert.IsType<MOVEMENT_RESULT>(Assert.Single(stored.MovementResults.Cast<BaseObject>()));
		}

		[Fact]
		public void ADischargeFormedFromTheChartsCardsIsStoredAsTheirOutcome()
		{
			// as ArmExtension.CreateMovementResult links the chart's cards with the discharge it forms (the chart's «Движение»):
			// OUTCOME_OF_INSPECTION.MedicalEpisodes lists the cards whose OutcomeRecord is it
			var starter = new Starter();
			starter.AddComponent(BaseEnumHolder.Key, typeof(BaseEnumHolder));
			starter.StartComponents();
			var registration = MOVEMENT.GetInstance(true, new Apartment());
			MOVEMENTS_DIVISION_CARD card;
			MOVEMENT_RESULT result;
			try
			{
				card = (MOVEMENTS_DIVISION_CARD)registration.MovementsDivisionCards.AddNewChild();
				result = (MOVEMENT_RESULT)registration.MovementResults.AddNewChild();
				result.MedicalEpisodes.Add(card);
				card.OutcomeRecord = result;
				registration.Save();
			}
			finally
			{
				starter.StopComponents();
			}

			var stored = (MOVEMENTS_DIVISION_CARD)new Apartment().GetInstance(MOVEMENTS_DIVISION_CARD._Entity, card.PrimaryKey);
			Assert.Equal(result.PrimaryKey, stored.OutcomeRecord.PrimaryKey);
		}

		/// <summary>
		/// The process as the server gets it from a client: a copy.
		/// </summary>
		private static VCLib.Common.Process Sent(VCLib.Common.Process process)
		{
			var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			using (var stream = new System.IO.MemoryStream())
			{
				formatter.Serialize(stream, process);
				stream.Position = 0;
				return (VCLib.Common.Process)formatter.Deserialize(stream);
			}
		}

		[Fact]
		public void ADivisionCardAddedToAClonesListIsMergedBack()
		{
			// as FastMedicalcardRegistrationForm adds one: to a clone's list, merged back after the dialog's OK
			var starter = new Starter();
			starter.AddComponent(BaseEnumHolder.Key, typeof(BaseEnumHolder));
			starter.StartComponents();
			try
			{
				var registration = MOVEMENT.GetInstance(true, new Apartment());
				var clone = (MOVEMENT)registration.Clone();
				var card = clone.MovementResults.AddNewChild();
				registration.MergeFrom(clone, MergeOverwriteMode.Overwrite);
				Assert.Same(card, Assert.Single(registration.MovementResults.Cast<BaseObject>()));
			}
			finally
			{
				starter.StopComponents();
			}
		}
	}
}
