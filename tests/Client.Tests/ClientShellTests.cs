/*
 * Each test here builds a ClientHost, adds the starters of a schema's client assembly, starts it
 * and stops it in a finally block, so modules loaded by one test are unloaded before the next. The
 * AKUZ test builds the main window's menus from the host's commands and walks them. The FIAS test
 * reads the dictionaries straight from the commands. The login tests connect to the fixture's
 * port, or to port 1, where no server is expected.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using VCLib.Client;
using VCLib.Common;
using Xunit;
using ClientMainForm = VCLib.Client.UserInterface.MainForm;

namespace Client.Tests
{
	/// <summary>
	/// The client programs' starters load their modules, whose commands become the main window's menu; the login
	/// and the client's processes reach a running server.
	/// </summary>
	public class ClientShellTests : IClassFixture<ServerFixture>
	{
		/// <summary>
		/// Shared by this class's tests through xUnit's class fixture; only its Port is read.
		/// </summary>
		private readonly ServerFixture server;

		public ClientShellTests(ServerFixture server)
		{
			this.server = server;
			// the user works at a post: the AKUZ modules that need one (the doctor's ...) say so in a message box otherwise
			AKUZ.Entities.LocalConfiguration.CurrentPost = new AKUZ.Entities.POST();
		}

		/// <summary>
		/// Returns the first menu item whose text matches exactly; on a miss the assert message
		/// lists every item text. Nested calls walk a path of submenus.
		/// </summary>
		private static ToolStripMenuItem Item(ToolStripItemCollection items, string text)
		{
			var item = items.OfType<ToolStripMenuItem>().FirstOrDefault(i => i.Text == text);
			Assert.True(item != null, "no menu item " + text + " among " + string.Join(", ", items.OfType<ToolStripItem>().Select(i => i.Text)));
			return item;
		}

		[Fact]
		public void AkuzStarterLoadsItsModulesAndTheMainMenuShowsTheirCommands()
		{
			// the program's modules bring the entity assembly with them; the dictionaries module lists its entities
			System.Reflection.Assembly.Load("AKUZ.Entities");
			var host = new ClientHost();
			host.AddSchemaStarters(typeof(AKUZ.Client.SchemaClientStarter).Assembly);
			try
			{
				host.Start();

				// The AKUZ assembly yields exactly one starter.
				Assert.Equal(new[] { "AKUZ" }, host.SchemaStarters.Select(s => s.Name).ToArray());
				Assert.True(ClientModulesProcessor.IsModuleLoaded(AdministratorClientModule.Key));
				Assert.True(ClientModulesProcessor.IsModuleLoaded(new ComponentKey("AKUZ", "AKUZClientCommandUIHandler")));
				using (var window = new ClientMainForm("Tests", new string[0]))
				{
					window.BuildMenus(host.Commands);
					var top = window.MainMenu.Items.OfType<ToolStripMenuItem>().Select(i => i.Text).ToArray();
					// the menus of 001's modules join the framework's
					Assert.Empty(new[] { "Файл", "Заявки", "Модуль Администратора", "Справочники", "Платные услуги", "Ввод данных", "Статистика" }.Except(top));
					Assert.True(ClientModulesProcessor.IsModuleLoaded(new ComponentKey("AKUZ", "RegistryClientModule")));
					// Walks three menu levels; any missing text fails inside Item.
					var users = Item(Item(Item(window.MainMenu.Items, "Модуль Администратора").DropDownItems, "Администрирование").DropDownItems, "Пользователи");
					var command = Assert.IsType<ProcessCommand>(users.Tag);
					Assert.Equal("COMMAND_OPEN_LIST", command.Process.Name);
				}
			}
			finally
			{
				host.Stop();
			}
			// Once Stop has run, the module reports unloaded, so stopping the host unloads what
			// Start loaded.
			Assert.False(ClientModulesProcessor.IsModuleLoaded(AdministratorClientModule.Key));
		}

		[Fact]
		public void FiasStarterLoadsTheDictionariesOfItsEntities()
		{
			var host = new ClientHost();
			host.AddSchemaStarters(typeof(FIAS.Client.FIASDataForm).Assembly);
			try
			{
				host.Start();

				Assert.True(ClientModulesProcessor.IsModuleLoaded(DictionariesClientModule.Key));
				Assert.True(ClientModulesProcessor.IsModuleLoaded(new ComponentKey("FIAS", "FIASClientCommandUIHandler")));
				var dictionaries = host.Commands.Collections.Single(c => c.Name == DictionariesClientModule.MenuName);
				// Takes the collection's own items plus those of its direct subcollections; any
				// item whose command is not a ProcessCommand throws on the cast.
				var lists = dictionaries.Concat(dictionaries.Collections.SelectMany(c => c)).Select(i => (ProcessCommand)i.Command).ToList();
				Assert.NotEmpty(lists);
				Assert.All(lists, c => Assert.StartsWith("FIAS.", ((PriteTra.Common.UI.StandardListFormParameters)c.Process.Object).Entity));
			}
			finally
			{
				host.Stop();
			}
		}

		[Fact]
		public void LoginReachesTheServerAndProcessesThatNoModuleTakesGoThere()
		{
			var host = new ClientHost();
			host.AddSchemaStarters(typeof(AKUZ.Client.SchemaClientStarter).Assembly);

			// Connect comes before Start, against the fixture's port.
			var login = host.Connect("127.0.0.1", server.Port, "tester");
			try
			{
				host.Start();

				Assert.Equal("tester", login.UserName);
				Assert.True(Math.Abs((LocalConfiguration.GetDateTime() - login.ServerTime).TotalMinutes) < 5);
				// The result indexed by the process itself must be a non-empty string.
				var version = new Process("GetServerVersion");
				Assert.False(string.IsNullOrEmpty(version.Run()[version] as string));
			}
			finally
			{
				host.Stop();
			}
		}

		[Fact]
		public void LoginWithoutAServerFailsWithTheReason()
		{
			var host = new ClientHost();
			// Only that some exception is thrown is checked, not its type.
			var ex = Record.Exception(() => host.Connect("127.0.0.1", 1, "tester"));
			Assert.NotNull(ex);
		}
	}
}
