/*
 * Starts a client main window that skips log-in and loads only the FIAS and PHARM client
 * assemblies as schemas. It then walks the main menu by item text and clicks the command. It
 * checks that exactly one form opens: a standard list of PHARM.C_MNN in the Dictionary context.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PriteTra.UI;
using Xunit;
using ClientMainForm = VCLib.Client.UserInterface.MainForm;

namespace Client.Tests
{
	/// <summary>
	/// The pharmacy-dictionaries module (016) in a client (the setting Schemas=PHARM.Client): its menu command
	/// opens the list of its catalog.
	/// </summary>
	public class PharmDictionariesTests
	{
		private class TestMainForm : ClientMainForm
		{
			public TestMainForm()
				: base("Tests", new string[0])
			{
			}

			/// <summary>
			/// Reports a successful log-in without asking for anything.
			/// </summary>
			protected override bool LogIn()
			{
				return true;
			}

			protected override IEnumerable<Assembly> GetSchemaAssemblies()
			{
				return new[] { typeof(FIAS.Client.SchemaClientStarter).Assembly, typeof(PHARM.Client.SchemaClientStarter).Assembly };
			}
		}

		private static ToolStripMenuItem Item(ToolStripItemCollection items, string text)
		{
			var item = items.OfType<ToolStripMenuItem>().FirstOrDefault(i => i.Text == text);
			// On failure the message lists the texts of all sibling items, so a renamed entry
			// shows what the menu holds instead.
			Assert.True(item != null, "no menu item " + text + " among " + string.Join(", ", items.OfType<ToolStripItem>().Select(i => i.Text)));
			return item;
		}

		[Fact]
		public void ModuleCommandOpensTheListOfInternationalNames()
		{
			using (var window = new TestMainForm())
			{
				window.Show();
				// Lets the shown window handle its pending messages before the schema starters and
				// the menu are read.
				Application.DoEvents();
				Assert.Contains("PHARM", window.Host.SchemaStarters.Select(s => s.Name));
				Item(Item(Item(window.MainMenu.Items, "Справочники").DropDownItems, "Номенклатура товаров").DropDownItems, "Справочник МНН").PerformClick();

				// Single fails unless the click left exactly one open form.
				var list = Assert.IsType<StandardListForm>(window.OpenForms.Single());
				Assert.Equal("PHARM.C_MNN", list.ListParams.Entity);
				Assert.Equal("Dictionary", list.ListParams.Context);
			}
		}
	}
}
