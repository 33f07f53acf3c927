using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.DataAccess;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI;
using Xunit;
using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

namespace Client.Tests
{
	/// <summary>
	/// The doctor's schedule, its tickets and the booking.
	/// </summary>
	public class ScheduleTicketsTests : IClassFixture<AkuzModuleTests.Database>
	{
		private readonly AkuzModuleTests.Database db;

		public ScheduleTicketsTests(AkuzModuleTests.Database db)
		{
			this.db = db;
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

		// The week template's form (ResourceScheduleForm) lists its days with a column of their ticket settings, an
		// expression over the day's ticket templates ("2 / 1": ordinary / remote); the grid takes it and shows its value.
		[Fact]
		public void TheWeekTemplatesDaysShowTheirTicketSettings()
		{
			var schedule = (RESOURCE_SCHEDULE)new Apartment().GetInstance(RESOURCE_SCHEDULE._Entity, true);
			var item = (SCHEDULE_ITEM)schedule.ScheduleItems.AddNewChild();
			foreach (var type in new[] { 1, 1, 2 })
				((SCHEDULE_ITEM_TICKET)item.ScheduleItemTickets.AddNewChild()).TicketType.Value = type;
			var count = new ChildCount(new Path(SCHEDULE_ITEM.sicScheduleItemTickets), new Count());
			Func<int, ChildCount> ofType = type => new ChildCount(new Path(SCHEDULE_ITEM.sicScheduleItemTickets), new Count(), new Criterion(new Path(SCHEDULE_ITEM_TICKET.sichTicketType), new ChoiceOperand(type, "AKUZ.SCHEDULE_ITEM_TICKET", "TicketType")));
			var settings = new Case().If(new Criterion(count, new ConstOperand(0)), new ConstOperand("")).Else(new MathOperator
			{
				Sign = "+",
				Operand1 = new MathOperator { Sign = "+", Operand1 = new Cast(new LexemList { ofType(1), new ConstOperand("String") }), Operand2 = new ConstOperand(" / ") },
				Operand2 = new Cast(new LexemList { ofType(2), new ConstOperand("String") }),
			});
			using (var grid = new DbcDataGridView())
			{
				grid.SetDataPath(new Path(RESOURCE_SCHEDULE.sicScheduleItems));
				grid.Columns.Add(new DbcDataGridViewColumn(settings, null as Path, null as Type, null, null));
				grid.DataObject = schedule;
				grid.RefreshData();
				Assert.Equal("2 / 1", grid.Rows[0].Cells[0].Value);
			}
		}

		// Регистратура › Расписание (LpuWorkScheduleForm): the posts list gives the chosen post to the hidden list of its
		// weeks, whose chosen week fills the days and whose SelectedIndexChanged sets «Добавить»/«Удалить» (with a week
		// and none chosen it threw); a list's first row is chosen when none is.
		[Fact]
		public void TheScheduleFormsWeekListChoosesThePostsWeek()
		{
			var post = (POST)new Apartment().GetInstance(POST._Entity, true);
			var week = post.WorkSchedules.AddNewChild();
			using (var weeks = new VCLibListView { Visible = false })
			{
				var changed = 0;
				weeks.SelectedIndexChanged += (s, e) => changed++;
				weeks.SetDataPath(new Path(RESOURCE.sicWorkSchedules));
				weeks.Attributes = new PathsList(new Path(WORK_SCHEDULE.siaDateBegin));
				weeks.DataObject = post;
				weeks.RefreshData();
				Assert.Same(week, weeks.SelectedObject);
				Assert.True(changed > 0);
			}
		}

		// Регистратура › Расписание: the chosen week's days list (WorkScheduleViewForm) is refreshed by the schedule form,
		// which passes its own refresh command (LpuWorkScheduleForm: workScheduleViewForm.ExecCommand(this.refreshCommand)).
		[Fact]
		public void TheScheduleFormsWeekShowsItsDays()
		{
			var week = (WORK_SCHEDULE)new Apartment().GetInstance(WORK_SCHEDULE._Entity, true);
			using (var window = new Form())
			{
				var form = new AKUZ.Client.WorkScheduleViewForm { Dock = DockStyle.Fill };
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();
				form.DataObject = week;
				form.ExecCommand(new PriteTra.UI.Common.FormCommand("Обновить", "Refresh"));
				Assert.Same(week, form.workScheduleItemsListView.DataObject);
				window.Close();
			}
		}

		// Регистратура › Расписание › «Добавить»: the week's days list counts each day's tickets and those given out
		// (cTalonTotal, cTalonIssue: each ticket's category and entry) from what it reads with the week; read a ticket
		// at a time through the server, a week of 196 tickets took minutes, the window showing the empty list meanwhile.
		[Fact]
		public void TheWeeksDaysListReadsItsTicketsWithTheWeek()
		{
			var day = new DateTime(2026, 12, 14);
			var stored = AkuzModuleTests.Saved<WORK_SCHEDULE>(WORK_SCHEDULE._Entity, w =>
			{
				w.Resource = (RESOURCE)w.Apartment.GetInstance(POST._Entity, db.Post.PrimaryKey);
				w.DateBegin.Value = day;
				var item = (WORK_SCHEDULE_ITEM)w.WorkScheduleItems.AddNewChild();
				item.WorkDate.Value = day;
				item.TimeBegin.Value = day.AddHours(9);
				item.TimeEnd.Value = day.AddHours(12);
				for (var n = 1; n <= 3; n++)
				{
					var ticket = (TICKET)w.Apartment.GetInstance(PRIMARY_TICKET._Entity, true);
					ticket.Category.Value = 1;
					ticket.Number.Value = n;
					ticket.TicketTime.Value = day.AddHours(8 + n);
					item.Tickets.Add(ticket);
				}
			});
			var reads = new CountingProvider { Inner = db.Provider };
			DataProvider.Current = reads;
			// the day's «День» is read from the lists' holder
			var starter = new PriteTra.Server.Starter();
			starter.AddComponent(PriteTra.Entities.BaseEnumHolder.Key, typeof(EnumHolder));
			starter.StartComponents();
			try
			{
				using (var window = new Form())
				{
					var form = new AKUZ.Client.WorkScheduleViewForm { Dock = DockStyle.Fill };
					window.Controls.Add(form);
					window.Show();
					Application.DoEvents();
					form.DataObject = new Apartment().GetInstance(WORK_SCHEDULE._Entity, stored.PrimaryKey);
					form.ExecCommand(new PriteTra.UI.Common.FormCommand("Обновить", "Refresh"));
					Assert.Equal("3/0", Assert.Single(form.workScheduleItemsListView.Items.Cast<ListViewItem>()).SubItems[3].Text);
					Assert.Equal(1, reads.Fetches);
					window.Close();
				}
			}
			finally
			{
				starter.StopComponents();
				DataProvider.Current = db.Provider;
			}
		}

		// Issue 92 (B92-move): Регистратура › Расписание › a day's double click opens the day's form «График работы»
		// (WorkScheduleViewForm: OpenFormProcess.OpenModal of the day), whose WorkDateLabel shows a computed value, the path
		// StepLexem("date", Str(WorkDate, "dd MMM yy")); its reading, on opening and on the refresh after «Перезаписать»,
		// asked the server for an attribute «date» («Не удалось прочитать данные: The entity AKUZ.WORK_SCHEDULE_ITEM has no
		// attribute date.»). The label reads the attributes of its expression and shows its value.
		[Fact]
		public void TheDaysFormReadsAndShowsItsDate()
		{
			var day = new DateTime(2026, 12, 21);
			var stored = StoredDay(day, item => { });
			var shown = new List<string>();
			InTheDaysForm(stored, form =>
			{
				var label = form.Controls.Find("WorkDateLabel", true).Single();
				shown.Add(label.Text);
				try
				{
					form.DoRefresh();
				}
				catch (Exception e)
				{
					shown.Add(e.Message);
				}
				shown.Add(label.Text);
			});
			Assert.Equal(new[] { day.ToString("dd MMM yy"), day.ToString("dd MMM yy") }, shown);
		}

		// Issue 92 (B92-dayform): the day's form holds a copy of the day (OpenModal of its Clone); «Перезаписать» moves the
		// ticket's entry on the server, then DoRefresh reads the day again: the list shows the entry on the ticket it now has.
		[Fact]
		public void TheDaysFormShowsAMovedEntryAfterItsRefresh()
		{
			var day = new DateTime(2026, 12, 22);
			var entry = AkuzModuleTests.Saved<ENTRY_TO_DOCTOR_INSPECTION>(ENTRY_TO_DOCTOR_INSPECTION._Entity, e => { e.Resource = (RESOURCE)e.Apartment.GetInstance(POST._Entity, db.Post.PrimaryKey); e.EntryDate.Value = day; });
			var stored = StoredDay(day, item =>
			{
				for (var n = 1; n <= 2; n++)
				{
					var ticket = (TICKET)item.Apartment.GetInstance(PRIMARY_TICKET._Entity, true);
					ticket.Category.Value = 1;
					ticket.Number.Value = n;
					ticket.TicketTime.Value = day.AddHours(8 + n);
					if (n == 1)
						ticket.EntryBase = (ENTRY_BASE)item.Apartment.GetInstance(ENTRY_TO_DOCTOR_INSPECTION._Entity, entry.PrimaryKey);
					item.Tickets.Add(ticket);
				}
			});
			var keys = ((WORK_SCHEDULE_ITEM)stored.WorkScheduleItems[0]).Tickets.Select(t => t.PrimaryKey).ToArray();
			var shown = new List<string>();
			InTheDaysForm(stored, form =>
			{
				var list = (VCLibListView)form.Controls.Find("ticketListView", true).Single();
				Func<string> rows = () => string.Join(" | ", list.Items.Cast<ListViewItem>().OrderBy(i => ((TICKET)i.Tag).Number.Value)
					.Select(i => ((TICKET)i.Tag).Number.Value + ":" + (((TICKET)i.Tag).EntryBase == null ? "-" : "entry") + ":" + i.SubItems[5].Text));
				shown.Add(rows());
				// the move as the server stores it (RegistrationEntryProcess): the old ticket freed, the new one booked
				var a = new Apartment();
				var moved = keys.Select(k => (TICKET)a.GetInstance(PRIMARY_TICKET._Entity, k)).ToArray();
				moved[0].EntryBase = null;
				moved[1].EntryBase = (ENTRY_BASE)a.GetInstance(ENTRY_TO_DOCTOR_INSPECTION._Entity, entry.PrimaryKey);
				db.Provider.Save(moved, new BaseObject[0]);
				form.DoRefresh();
				shown.Add(rows());
			});
			var name = shown[0].Split(new[] { " | " }, StringSplitOptions.None)[0].Substring("1:entry:".Length);
			Assert.NotEqual("", name);
			Assert.Equal(new[] { "1:entry:" + name + " | 2:-:", "1:-: | 2:entry:" + name }, shown);
		}

		// A night shift's day form (WorkScheduleItemForm) rebuilds its breaks from the tickets: a break ticket at 23:50 followed
		// by a ticket at 00:10 gives a break that ends at 00:10 (the length was taken as |00:10 − 23:50|, so it ended at
		// 23:30 the next day).
		[Fact]
		public void ABreakBeforeMidnightEndsAtTheNextTicketAfterMidnight()
		{
			var day = new DateTime(2026, 12, 23);
			var stored = StoredDay(day, item =>
			{
				item.TimeBegin.Value = day.AddHours(22);
				item.TimeEnd.Value = day.AddDays(1).AddHours(2);
				var pause = (TICKET)item.Apartment.GetInstance(WORKBREAK_TICKET._Entity, true);
				pause.Category.Value = 1;
				pause.Number.Value = 1;
				pause.TicketTime.Value = day.AddHours(23).AddMinutes(50);
				item.Tickets.Add(pause);
				var next = (TICKET)item.Apartment.GetInstance(PRIMARY_TICKET._Entity, true);
				next.Category.Value = 1;
				next.Number.Value = 2;
				next.TicketTime.Value = day.AddDays(1).AddMinutes(10);
				item.Tickets.Add(next);
			});
			DateTime? end = null;
			InTheDaysForm(stored, form => end = ((SCHEDULE_FREETIME)((WORK_SCHEDULE_ITEM)form.DataObject).ScheduleFreetimes.Cast<BaseObject>().Single()).EndTime.Value);
			Assert.Equal(day.AddDays(1).AddMinutes(10), end);
		}

		/// <summary>A stored week of db.Post with one day of the date (09:00–12:00), filled further by fill.</summary>
		private WORK_SCHEDULE StoredDay(DateTime day, Action<WORK_SCHEDULE_ITEM> fill)
		{
			return AkuzModuleTests.Saved<WORK_SCHEDULE>(WORK_SCHEDULE._Entity, w =>
			{
				w.Resource = (RESOURCE)w.Apartment.GetInstance(POST._Entity, db.Post.PrimaryKey);
				w.DateBegin.Value = day;
				var item = (WORK_SCHEDULE_ITEM)w.WorkScheduleItems.AddNewChild();
				item.WorkDate.Value = day;
				item.TimeBegin.Value = day.AddHours(9);
				item.TimeEnd.Value = day.AddHours(12);
				fill(item);
			});
		}

		/// <summary>
		/// Opens the stored day's form as the schedule list opens it (OpenModal of the listed day's copy) in a main window
		/// with RegistryManagerClientModule, runs inForm in it, and checks that no message box appeared.
		/// </summary>
		private void InTheDaysForm(WORK_SCHEDULE stored, Action<AKUZ.Client.WorkScheduleItemForm> inForm)
		{
			DataProvider.Current = db.Provider;
			LocalConfiguration.CurrentUser = db.User;
			LocalConfiguration.CurrentPost = db.Post;
			try
			{
				using (var window = new AkuzModuleTests.TestMainForm("RegistryManagerClientModule"))
				{
					window.Show();
					AkuzModuleTests.WhenModal(d => !Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm"),
						dialog => inForm(dialog.Controls[0].Controls.OfType<AKUZ.Client.WorkScheduleItemForm>().Single()));
					var listed = new Apartment().GetInstance(WORK_SCHEDULE._Entity, stored.PrimaryKey);
					PriteTra.Processes.UI.OpenFormProcess.OpenModal(((WORK_SCHEDULE)listed).WorkScheduleItems[0].Clone());
					Assert.Empty(window.Watch.Messages);
				}
			}
			finally
			{
				LocalConfiguration.CurrentPost = null;
				LocalConfiguration.CurrentUser = null;
			}
		}

		private sealed class CountingProvider : IDataProvider
		{
			public IDataProvider Inner;
			public int Fetches;

			public void Fetch(BaseObject obj, PathsCollection paths, bool refetch)
			{
				Fetches++;
				Inner.Fetch(obj, paths, refetch);
			}

			public void Save(IList<BaseObject> saved, IList<BaseObject> deleted)
			{
				Inner.Save(saved, deleted);
			}

			public QueryResult Run(Query query)
			{
				return Inner.Run(query);
			}

			public object NewKey(IObjectDescription description)
			{
				return Inner.NewKey(description);
			}
		}

		private static System.Collections.Generic.IEnumerable<Control> All(Control control)
		{
			return new[] { control }.Concat(control.Controls.OfType<Control>().SelectMany(All));
		}
	}
}
