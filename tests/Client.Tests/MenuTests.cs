/*
 * Checks how the main window turns a CommandCollection into menus and toolbars. One collection is
 * built with a slash path, a RootCommand holding a child, a toolbar command and an empty
 * collection. BuildMenus is then run on a fresh main window. The asserts read the resulting
 * MainMenu and ToolBars.
 */
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using VCLib.Common;
using Xunit;
using ClientMainForm = VCLib.Client.UserInterface.MainForm;

namespace Client.Tests
{
	/// <summary>
	/// The main window's menu and toolbars from a command collection: "A/B" names are submenus, a RootCommand's
	/// commands its items, toolbar commands a toolbar per top collection, empty submenus left out.
	/// </summary>
	public class MenuTests
	{
		[Fact]
		public void MenuPathsRootCommandsAndToolBarsComeFromTheCommands()
		{
			var commands = new CommandCollection();
			// The slash splits the name into a top item and a nested submenu, "Сервис", which
			// holds the command.
			commands.GetCollectionForMenu("Модуль Администратора/Сервис").AddToMenu(new ProcessCommand("Журнал", "ShowLog"));
			var group = RootCommand.CreateForAction(new ProcessCommand("Льготники", "ListBeneficiaries"));
			// The child command sits beside its parent's action in the same dropdown, as the list
			// of two texts below requires.
			group.Commands.Add(RootCommand.CreateForAction(new ProcessCommand("Умершие", "ListDead")));
			commands.GetCollection("Регистратура").AddToMenu(group);
			commands.GetCollection("ТулбарДляДокторов").AddToToolBar(new ProcessCommand("МОСО", new Process("InputIntoxicationCheckAct")));
			// A collection with no commands, which must not show up in the top menu.
			commands.GetCollection("Пустое");

			using (var window = new ClientMainForm("Tests", new string[0]))
			{
				window.BuildMenus(commands);

				var top = window.MainMenu.Items.OfType<ToolStripMenuItem>().ToList();
				// "Файл", "Окна" and "Справка" come from the window itself and bracket the
				// collections in the order they were added.
				Assert.Equal(new[] { "Файл", "Модуль Администратора", "Регистратура", "Окна", "Справка" }, top.Select(i => i.Text).ToArray());
				Assert.Equal("Выход", top[0].DropDownItems[0].Text);
				var service = (ToolStripMenuItem)top[1].DropDownItems[0];
				Assert.Equal("Сервис", service.Text);
				Assert.Equal("Журнал", service.DropDownItems[0].Text);
				var beneficiaries = (ToolStripMenuItem)top[2].DropDownItems[0];
				Assert.Equal(new[] { "Льготники", "Умершие" }, beneficiaries.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
				// Only the toolbar collection produces a toolbar, named after that collection.
				var bar = window.ToolBars.Single();
				Assert.Equal("ТулбарДляДокторов", bar.Name);
				Assert.Equal("МОСО", bar.Items[0].Text);
			}
		}
	}
}
