using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.DataAccess;
using PriteTra.Processes.UI;
using PriteTra.Server;
using VCLib.Client;
using VCLib.Common;
using Xunit;
using ClientMainForm = VCLib.Client.UserInterface.MainForm;
using Process = VCLib.Common.Process;

namespace Client.Tests
{
	/// <summary>
	/// Insurance programs and the registers of their invoices as a user of the feature
	/// WarrantyProgram meets them.
	/// </summary>
	public sealed class BillingProgramTests : IClassFixture<AkuzModuleTests.Database>
	{
		private static readonly Type Supervisor = typeof(AKUZ.Client.SchemaClientStarter).Assembly.GetType("AKUZ.Client.SupervisorClientModule", true);

		public BillingProgramTests(AkuzModuleTests.Database db)
		{
			DataProvider.Current = db.Provider;
		}

		/// <summary>The supervisor module as 001's starter registers it, with the modules it looks up and the form opener.</summary>
		private sealed class SupervisorStarter : SchemaStarter
		{
			public SupervisorStarter(Starter starter)
				: base(starter)
			{
			}

			public override string Name
			{
				get { return "AKUZ"; }
			}

			public override void Start()
			{
				starter.AddComponent(new ComponentKey(Name, "AKUZClientCommandUIHandler"), typeof(AKUZ.Client.SchemaClientStarter).Assembly.GetType("AKUZ.Client.AKUZClientCommandUIHandler", true));
				starter.OverrideComponent(PriteTra.Entities.BaseEnumHolder.Key, typeof(EnumHolder));
				var statePassport = Supervisor.Assembly.GetType("AKUZ.Client.StatePassportClientModule", true);
				starter.AddComponent((ComponentKey)statePassport.GetField("Key").GetValue(null), statePassport);
				starter.AddComponent((ComponentKey)Supervisor.GetField("Key").GetValue(null), Supervisor);
			}
		}

		// Взаиморасчеты › Программы страхования › Создать with Features=WarrantyProgram opens the program's own form (its
		// groups and items), also when a process ran while the modules started (as the client's start runs some).
		[Fact]
		public void AProgramOpensInItsFormWhenTheFeatureIsOn()
		{
			// the module's feature flags are static: off, as in a client that starts
			Supervisor.GetField("WarrantyProgram").SetValue(null, false);
			var host = new ClientHost();
			host.Features["WarrantyProgram"] = true;
			host.AddSchemaStarter(new SupervisorStarter(host.Starter));
			try
			{
				host.Start(() => new Process("ModulesStarted") { SendOnServer = false }.Run());
				using (var window = new ClientMainForm("Tests", new string[0]))
				{
					OpenFormProcess.Run(BaseObject.GetInstance(WARRANTY_PROGRAM._Entity, true));

					Assert.IsType<AKUZ.Client.WarrantyProgramForm>(Assert.Single(window.OpenForms));
				}
			}
			finally
			{
				host.Stop();
			}
		}

		// A program's group (its form from the program's Группы › Добавить): the entity of its records, whose register
		// builder SchetReestrBuilder takes, is typed in its form and found among the entities.
		[Fact]
		public void AGroupTakesTheEntityTypedInItsForm()
		{
			var group = (WARRANTY_PROGRAM_GROUP)new Apartment().GetInstance(WARRANTY_PROGRAM_GROUP._Entity, true);
			using (var window = new Form())
			{
				var form = new AKUZ.Client.WarrantyProgramGroupForm { Data = group };
				window.Controls.Add(form);
				window.Show();
				var box = (PriteTra.UI.LinkBox)form.Controls.Find("EntityLinkBox", true).Single();
				box.Controls.OfType<TextBox>().Single().Text = "MOVEMENT_RESULT_REHAB";
				// what Enter in the box does
				typeof(PriteTra.UI.LinkBox).GetMethod("DoSearchObject", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, null);

				Assert.Equal("AKUZ.MOVEMENT_RESULT_REHAB_LOAD", group.Entity.FullName);
				window.Close();
			}
		}

		// A program's form lists its groups: a group without a rate (CurrentRatio2, calculated, throws «Не задан
		// индивидуальный коэффициент») is listed by its stored values.
		[Fact]
		public void TheProgramsFormListsAGroupWithoutRate()
		{
			var program = (WARRANTY_PROGRAM)new Apartment().GetInstance(WARRANTY_PROGRAM._Entity, true);
			((WARRANTY_PROGRAM_GROUP)program.WarrantyProgramGroups.AddNewChild()).Name.Value = "visits";
			using (var window = new Form())
			{
				var form = new AKUZ.Client.WarrantyProgramForm { Data = program };
				window.Controls.Add(form);
				window.Show();
				var list = (ListView)form.Controls.Find("WarrantyGroupListView", true).Single();

				Assert.Contains("visits", list.Items.Cast<ListViewItem>().Single().SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text));
				window.Close();
			}
		}

		// A ratio removed with Удалить in a group's form is deleted by the save, which the server runs on a copy of the
		// group (as the client's process reaches it over remoting).
		[Fact]
		public void ARatioRemovedInAGroupsFormIsDeletedByTheServersSave()
		{
			var group = (WARRANTY_PROGRAM_GROUP)new Apartment().GetInstance(WARRANTY_PROGRAM_GROUP._Entity, true);
			group.WarrantyProgramGroupRates.AddNewChild();
			group.Save();
			var stored = (WARRANTY_PROGRAM_GROUP)new Apartment().GetInstance(WARRANTY_PROGRAM_GROUP._Entity, group.PrimaryKey);
			stored.WarrantyProgramGroupRates.RemoveAt(0);
			var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			using (var stream = new System.IO.MemoryStream())
			{
				formatter.Serialize(stream, PriteTra.Processes.SaveProcess.Create(stored));
				stream.Position = 0;
				new PriteTra.Server.Processing.ServerProcessor().Run((Process)formatter.Deserialize(stream));
			}

			Assert.Empty(((WARRANTY_PROGRAM_GROUP)new Apartment().GetInstance(WARRANTY_PROGRAM_GROUP._Entity, group.PrimaryKey)).WarrantyProgramGroupRates);
		}

		// A program's service (Услуги и тарифы › Добавить) takes its rates in its form, and its group the individual
		// ratios that a rate's form shows: both forms list them, with Добавить.
		[Fact]
		public void AnItemsFormListsItsRatesAndAGroupsFormItsRatios()
		{
			var group = (WARRANTY_PROGRAM_GROUP)new Apartment().GetInstance(WARRANTY_PROGRAM_GROUP._Entity, true);
			((WARRANTY_PROGRAM_GROUP_RATE)group.WarrantyProgramGroupRates.AddNewChild()).Ratio2.Value = 1.5m;
			var item = (WARRANTY_PROGRAM_ITEM)group.WarrantyProgramItems.AddNewChild();
			((WARRANTY_PROGRAM_ITEM_RATE)item.WarrantyProgramItemRates.AddNewChild()).Rate.Value = 250.5m;
			foreach (var form in new AKUZ.Client.AKUZDataForm[] { new AKUZ.Client.WarrantyProgramItemForm { Data = item }, new AKUZ.Client.WarrantyProgramGroupForm { Data = group } })
			{
				using (var window = new Form())
				{
					window.Controls.Add(form);
					window.Show();
					var list = form.Controls.OfType<PriteTra.UI.DbcListView2>().Single();

					Assert.Single(list.Items);
					window.Close();
				}
			}
		}
	}
}
