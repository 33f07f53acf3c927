using System.Linq;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Server;
using Xunit;

namespace Entities.Tests
{
	/// <summary>
	/// A hospital stay's division cards (issue 27): a card added to the registration's list belongs to that registration.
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
