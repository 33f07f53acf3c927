using System.Collections;
using System.Linq;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.DataAccess;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Client;
using Xunit;

namespace Client.Tests
{
	/// <summary>
	/// The administrator's lists of the first data (issue 26): the users' list and the list a post is chosen from.
	/// </summary>
	public sealed class UsersListTests : IClassFixture<AkuzModuleTests.Database>
	{
		public UsersListTests(AkuzModuleTests.Database db)
		{
			DataProvider.Current = db.Provider;
		}

		private static string[] Rows(StandardListFormParameters parameters)
		{
			using (var list = new StandardListForm())
			{
				list.Initialize(parameters, true);
				return list.Controls.OfType<Control>().SelectMany(All).OfType<ListView>().Single().Items.Cast<ListViewItem>()
					.Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
			}
		}

		private static System.Collections.Generic.IEnumerable<Control> All(Control control)
		{
			return new[] { control }.Concat(control.Controls.OfType<Control>().SelectMany(All));
		}

		// Модуль Администратора › Администрирование › Пользователи: each user is shown by the login name.
		[Fact]
		public void TheUsersListShowsTheLoginNames()
		{
			new AKUZ.Client.SchemaClientStarter(new PriteTra.Server.Starter()).Start();
			var commands = new CommandCollection();
			new AdministratorClientModule().InitializeModule(commands, new Hashtable());
			var command = (ProcessCommand)commands.GetCollection(AdministratorClientModule.MenuName + Command.Delimitr + "Администрирование").GetCommand("Пользователи");

			Assert.Contains(Rows((StandardListFormParameters)command.Process.Object), r => r.Contains("registrar"));
		}

		// UserForm's Должность (F4): the posts are listed with the attributes the box fetches below their links.
		[Fact]
		public void AListShowsThePathsItFetchesBelowALink()
		{
			var parameters = new StandardListFormParameters
			{
				Entity = POST._Entity,
				FetchAttributes = new PathsCollection(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaName))
			};

			Assert.Contains(Rows(parameters), r => r.Contains("ГКБ № 1"));
		}

		// Поиск карты with several matches: the patients are listed by their names, the card paths the search fetches
		// through the child list of cards are only read with them.
		[Fact]
		public void AListFetchingThroughAChildListShowsTheEntitysColumns()
		{
			AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => p.LastName.Value = "Однофамильцев"));
			var parameters = new StandardListFormParameters
			{
				Entity = PATIENT._Entity,
				FetchAttributes = new PathsCollection(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu))
			};
			parameters.FetchAttributes.Add(new Path(PATIENT.sicAmbulanceCards, AMBULANCE_CARD.silDeathInfo, DEATH_INFO.siaDeathDate));

			Assert.Contains(Rows(parameters), r => r.Contains("Однофамильцев"));
		}
	}
}
