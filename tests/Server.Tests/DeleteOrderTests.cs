using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Processes;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// The order in which a delete writes the deletes its observers add.
	/// </summary>
	public partial class AkuzHandlerTests
	{
		[Fact]
		public void DeletingAnEventWithAReferralDeletesBoth()
		{
			var apartment = new Apartment();
			var direction = DIRECTION.GetInstance(true, apartment);
			var ambulanceEvent = AMBULANCE_EVENT.GetInstance(true, apartment);
			ambulanceEvent.Direction = direction;
			SaveProcess.Run(ambulanceEvent);

			// DeleteNotifyHandler adds the referral's delete, to be written after the event's that links it
			DeleteProcess.Run(AMBULANCE_EVENT.GetInstance(ambulanceEvent.PrimaryKey, new Apartment()));

			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_event_base WHERE eventid = @p0", ambulanceEvent.PrimaryKey));
			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_direction_base WHERE directionid = @p0", direction.PrimaryKey));
		}
	}
}
