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
	/// The administrator's lists of the first data: the users' list and the list a post is chosen from.
	/// </summary>
	public sealed class UsersListTests : IClassFixture<AkuzModuleTests.Database>
	{
		private readonly AkuzModuleTests.Database db;

		public UsersListTests(AkuzModuleTests.Database db)
		{
			this.db = db;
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

		// Пользователи › Создать as the administrator, whose CDADocumentClientModule is loaded but not initialised (its
		// DefineCommands throws): the user form opens and its OK stores the user at the post chosen.
		[Fact]
		public void UsersCreateOpensTheUserFormThoughAComponentCannotGiveItsCommands()
		{
			new AKUZ.Client.SchemaClientStarter(new PriteTra.Server.Starter()).Start();
			using (var window = new AkuzModuleTests.TestMainForm("CDADocumentClientModule"))
			{
				window.Show();
				new VCLib.Common.Process(PriteTra.Processes.UI.OpenListProcess.Name, new StandardListFormParameters { Entity = USERS._Entity }).Run();
				var list = Assert.IsType<StandardListForm>(window.OpenForms.Single());
				Application.DoEvents();
				AkuzModuleTests.WhenModal(dialog =>
				{
					var user = (USERS)dialog.Controls[0].Controls.OfType<AKUZ.Client.UserForm>().Single().Data;
					user.Identity.IdentityName.Value = "newuser";
					user.Post = db.Post;
					user.Branch = db.Post.Division.Branch;
					((IButtonControl)dialog.AcceptButton).PerformClick();
				});
				list.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripButton>()).Single(b => b.Text == "Создать").PerformClick();
				Assert.Contains(list.Objects, o => ((USERS)o).Identity.IdentityName.Value == "newuser");
			}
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
