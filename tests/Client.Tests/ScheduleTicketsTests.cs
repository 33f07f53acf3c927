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

		// Паспорт МО › <МО> › Должности › Создать: the link that adds the post's week template lies within its tab page.
		[Fact]
		public void ThePostFormShowsTheLinkThatAddsAWeekTemplate()
		{
			var post = new Apartment().GetInstance(POST._Entity, true);
			using (var window = new Form { Width = 1000, Height = 800 })
			{
				var form = new AKUZ.Client.SpecialistPostForm(AKUZ.Client.SpecialistPostForm.ResourceType.Post) { Data = post, Dock = DockStyle.Fill };
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();

				var link = All(form).OfType<LinkLabel>().Single(l => l.Name == "addScheduleLinkLabel");
				var page = All(form).OfType<TabPage>().Single(p => p.Name == "ScheduleTabPage");
				var bounds = page.RectangleToClient(link.RectangleToScreen(link.ClientRectangle));
				Assert.True(page.ClientRectangle.Contains(bounds), bounds + " outside " + page.ClientRectangle);
				window.Close();
			}
		}

		private static System.Collections.Generic.IEnumerable<Control> All(Control control)
		{
			return new[] { control }.Concat(control.Controls.OfType<Control>().SelectMany(All));
		}
	}
}
