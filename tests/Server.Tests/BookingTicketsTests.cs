using System;
using System.Linq;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// The booking screen (DoRegistryForm, Регистратура › Просмотр расписания) lists a day's tickets to book a patient on
	///.
	/// </summary>
	public class BookingTicketsTests : IClassFixture<AkuzServerFixture>
	{
		public BookingTicketsTests(AkuzServerFixture server)
		{
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", server.Port, "tester");
			client.Start();
		}

		// The week's tickets without the secondary ones, as RemoteLPUProcessHandler.GetWorkScheduleItems asks for them.
		[Fact]
		public void TheDaysPrimaryTicketIsListedAndTheSecondaryOneIsNot()
		{
			var day = DayWithTickets();

			var tickets = new Query(TICKET._Entity, new Criteria
			{
				new Criterion(TICKET.sipWorkScheduleItem, new BaseObjectOperand(day)),
				new Criterion(BaseObject.SSObjectTypeID, new ConstOperand(SECONDARY_TICKET._Entity), CriterionOperator.InheritedFrom, true)
			}) { ReturnAttributes = new PathsCollection(TICKET.siaNumber) }.Run();

			Assert.Equal(new[] { 1 }, tickets.Cast<TICKET>().Select(t => t.Number.Value));
		}

		// The week's tickets (RemoteLPUProcessHandler.GetWorkScheduleItems) are grouped by the key in their value query's
		// column of the day's link ((Guid)row[5]).
		[Fact]
		public void AValueQuerysColumnOfALinkGivesTheLinkedKey()
		{
			var day = DayWithTickets();

			var rows = new QueryValue { EntityName = PRIMARY_TICKET._Entity, Condition = new Criterion(TICKET.sipWorkScheduleItem, new BaseObjectOperand(day)), Value = new LexemList { new Path(TICKET.sipWorkScheduleItem) } }.Run();

			Assert.Equal(day.PrimaryKey, rows[0][0]);
		}

		private static WORK_SCHEDULE_ITEM DayWithTickets()
		{
			var a = new Apartment();
			var day = Saved<WORK_SCHEDULE_ITEM>(a, WORK_SCHEDULE_ITEM._Entity, d => d.WorkDate.Value = DateTime.Today);
			Saved<PRIMARY_TICKET>(a, PRIMARY_TICKET._Entity, t => { t.WorkScheduleItem = day; t.Number.Value = 1; t.TicketTime.Value = DateTime.Today.AddHours(9); t.Category.Value = 1; });
			Saved<SECONDARY_TICKET>(a, SECONDARY_TICKET._Entity, t => { t.WorkScheduleItem = day; t.Number.Value = 2; t.TicketTime.Value = DateTime.Today.AddHours(10); t.Category.Value = 1; });
			return day;
		}

		private static T Saved<T>(Apartment apartment, string entity, Action<T> fill) where T : BaseObject
		{
			var o = (T)apartment.GetInstance(entity, true);
			fill(o);
			o.Save();
			return o;
		}
	}
}
