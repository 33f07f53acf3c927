using System.Linq;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.UI;
using Xunit;

namespace Client.Tests
{
	/// <summary>
	/// The doctor's schedule, its tickets and the booking (issue 26, item 9).
	/// </summary>
	public class ScheduleTicketsTests
	{
		public ScheduleTicketsTests()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
		}

		// Паспорт МО › Должности › <post> › the post's week template (ResourceScheduleForm binds these boxes so): its weeks and
		// days (even, odd) can be checked, as the ticket generator takes only a template that covers the week and the day.
		[Fact]
		public void TheWeekTemplateOffersTheWeekAndDayParity()
		{
			var schedule = new Apartment().GetInstance(RESOURCE_SCHEDULE._Entity, true);
			foreach (var step in new[] { RESOURCE_SCHEDULE.sichWeekType, RESOURCE_SCHEDULE.sichDayType })
			{
				using (var box = new DbcBitCheckedListBox())
				{
					box.SetDataPath(step);
					box.DataObject = schedule;
					box.RefreshData();
					Assert.Equal(2, box.Items.Count);
				}
			}
		}
	}
}
