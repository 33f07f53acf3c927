using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.DataAccess;
using PriteTra.Server;
using PriteTra.UI;
using VCLib.Client;
using Xunit;
using Process = VCLib.Common.Process;
using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

namespace Client.Tests
{
	/// <summary>
	/// The home calls' journal and the diagnostics routes made from their lists' «Создать».
	/// </summary>
	public sealed class HomeCallDiagnosticsTests : IClassFixture<AkuzModuleTests.Database>, IDisposable
	{
		public HomeCallDiagnosticsTests(AkuzModuleTests.Database db)
		{
			DataProvider.Current = db.Provider;
			LocalConfiguration.CurrentUser = db.User;
			LocalConfiguration.CurrentPost = db.Post;
		}

		public void Dispose()
		{
			LocalConfiguration.CurrentPost = null;
			LocalConfiguration.CurrentUser = null;
		}

		/// <summary>
		/// Регистратура › Журнал вызовов на дом › «Создать» opens a new home call, as the registrars' toolbar button
		/// «Вызов на дом» does (SickCallModule takes no bare SICK_CALL_BASE).
		/// </summary>
		[Fact]
		public void TheJournalsCreateOpensANewHomeCall()
		{
			var commands = new CommandCollection();
			var processor = new ClientModulesProcessor(null);
			processor.Load(new Starter(), commands, null);
			var runner = Process.Runner;
			var opened = new List<Process>();
			try
			{
				var module = (ClientModuleBase)Activator.CreateInstance(typeof(AKUZ.Client.SchemaClientStarter).Assembly.GetType("AKUZ.Client.SickCallModule", true), true);
				module.InitializeModule(commands, new Hashtable());
				var journal = commands.GetCollection("Регистратура").Select(i => i.Command).OfType<ProcessCommand>()
					.Single(c => c.Name == "Журнал вызовов на дом");
				var list = new StandardListForm { ListParams = (StandardListFormParameters)journal.Process.Object };
				Process.Runner = new RecordingRunner(opened);
				typeof(StandardListForm).GetMethod("CreateObject", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, null);
				var menu = (ContextMenuStrip)typeof(StandardListForm).GetField("createMenu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "Вызов на дом").PerformClick();
				menu.Close();
			}
			finally
			{
				Process.Runner = runner;
				processor.Unload();
			}
			var open = opened.Single(p => p.Name == PriteTra.Processes.UI.OpenFormProcess.Name);
			Assert.IsType<SICK_CALL_HOME>(open.Object);
			Assert.Equal("registry", open.GetParameterValue(PriteTra.Processes.UI.OpenFormProcess.Context));
		}

		/// <summary>
		/// The district form (Паспорт МО › Лечебные учреждения › МО › Участки › «Создать», StateForm) builds its house
		/// part, whose designer reads the form's resources.
		/// </summary>
		[Fact]
		public void TheDistrictFormsHousePartIsBuilt()
		{
			using (var form = new AKUZ.Client.StateAddressHouseForm())
				Assert.NotNull(form.Controls["InfoLabel"]);
		}

		/// <summary>
		/// A stored home call opened from the calls' journal (SickCallStatusForm), its address on a street of one of the
		/// institution's districts, house «5»: the address box shows the house (the street found in the list dropped
		/// the address, and the house box stayed empty).
		/// </summary>
		[Fact]
		public void TheCallsStatusFormShowsTheHouseOfTheCallsAddress()
		{
			var street = AkuzModuleTests.Saved<STREET>(STREET._Entity, s => { s.StreetType.Value = "ул"; s.Name.Value = "Садовая"; });
			var state = AkuzModuleTests.Saved<STATE>(STATE._Entity, s => { s.StateNumber.Value = 1; s.Division = LocalConfiguration.CurrentPost.Division; });
			AkuzModuleTests.Saved<STATE_ADDRESS>(STATE_ADDRESS._Entity, a => { a.State = state; a.Street = street; a.KladrCode.Value = "69000001000000100"; });
			var call = AkuzModuleTests.Saved<SICK_CALL_HOME>(SICK_CALL_HOME._Entity, c =>
			{
				c.SickCallAddress = (PATIENT_ADDRESS)c.Apartment.GetInstance(PATIENT_ADDRESS._Entity, true);
				c.SickCallAddress.Street = street;
				c.SickCallAddress.House.Value = "5";
			});
			var form = new AKUZ.Client.SickCallStatusForm();
			using (var window = new Form())
			{
				form.Data = call;
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();
				var house = form.Controls.Find("HouseTextBox", true).Single().Text;
				window.Close();
				Assert.Equal("5", house);
			}
		}

		private sealed class RecordingRunner : VCLib.Common.IProcessRunner
		{
			private readonly List<Process> opened;

			public RecordingRunner(List<Process> opened)
			{
				this.opened = opened;
			}

			public VCLib.Common.ProcessOutput Run(Process process)
			{
				opened.Add(process);
				return new VCLib.Common.ProcessOutput();
			}
		}
	}
}
