using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.DataAccess;
using PriteTra.Server.Processing;
using PriteTra.UI;
using PriteTra.UI.UserInterface;
using Xunit;

namespace Client.Tests
{
	/// <summary>
	/// Диагностика › Назначенные исследования › «Создать» opens the card search dialog (AmbulanceCardEditForm) in a
	/// modal dialog.
	/// </summary>
	public sealed class DiagnosticsCardSearchTests : IClassFixture<AkuzModuleTests.Database>, IDisposable
	{
		private readonly AkuzModuleTests.Database db;

		public DiagnosticsCardSearchTests(AkuzModuleTests.Database db)
		{
			this.db = db;
			DataProvider.Current = db.Provider;
			AKUZ.Entities.LocalConfiguration.CurrentUser = db.User;
			AKUZ.Entities.LocalConfiguration.CurrentPost = db.Post;
		}

		public void Dispose()
		{
			AKUZ.Entities.LocalConfiguration.CurrentPost = null;
			AKUZ.Entities.LocalConfiguration.CurrentUser = null;
		}

		/// <summary>
		/// The streets of the address boxes, which the main window starts to load; the card form's address box reads
		/// them through the server's services handler (registered, returned).
		/// </summary>
		private static PriteTra.Common.BaseHandler CardFormServices()
		{
			foreach (var control in new[] { typeof(AKUZ.Client.SickAddressControl), typeof(AKUZ.Client.SickAddressControlStretchable) })
				control.GetMethod("FillPatientStreets", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
			var services = (PriteTra.Common.BaseHandler)Activator.CreateInstance(typeof(AKUZ.Server.CreateSchetReestrProcessHandler).Assembly.GetType("AKUZ.Server.ServicesProcessHandler", true), true);
			ServerProcessor.Register(services);
			return services;
		}

		/// <summary>
		/// Enter in the dialog's search box is the search box's (the shipped form searches on it), not the dialog's OK.
		/// </summary>
		[Fact]
		public void EnterInTheCardSearchBoxDoesNotCloseTheDialog()
		{
			CardFormServices();
			var runner = VCLib.Common.Process.Runner;
			VCLib.Common.Process.Runner = new ServerProcessor();
			var form = new AKUZ.Client.AmbulanceCardEditForm("diagnostics", "diagnostics");
			// the messages of the form's load (no address service, no policy reader here) are closed
			var watch = new Timer { Interval = 200 };
			watch.Tick += (s, e) =>
			{
				foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
					box.Close();
			};
			watch.Start();
			try
			{
				// the client's main window, whose machine settings the card dialog reads
				using (new VCLib.Client.UserInterface.MainForm("Tests", new string[0]))
				using (var dialog = new ModalForm(form, "Поиск амбулаторной карты"))
				{
					dialog.Show();
					var search = form.Controls.Find("SearchTextBox", true)[0];
					search.Select();
					var msg = Message.Create(search.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
					Assert.False(search.PreProcessMessage(ref msg));
					Assert.Equal(DialogResult.None, dialog.DialogResult);
				}
			}
			finally
			{
				watch.Dispose();
				VCLib.Common.Process.Runner = runner;
			}
		}

		/// <summary>
		/// Создать, the card dialog cancelled: the module opens no route form then, and no other form opens either (the
		/// form built from the description, «Направление на диагностику (новый)», opened after it).
		/// </summary>
		[Fact]
		public void CreateWithTheCardDialogCancelledOpensNoOtherForm()
		{
			// the card form's address box reads the streets of the region of the post's institution
			db.OwnSettings();
			var services = CardFormServices();
			var opened = new List<PriteTra.UI.Common.IForm>();
			var watch = new Timer { Interval = 200 };
			watch.Tick += (s, e) =>
			{
				foreach (var dialog in Application.OpenForms.OfType<ModalForm>().ToList())
				{
					var form = dialog.Controls[0].Controls.OfType<PriteTra.UI.Common.IForm>().Single();
					if (!opened.Contains(form))
						opened.Add(form);
					dialog.DialogResult = DialogResult.Cancel;
				}
			};
			using (var window = new AkuzModuleTests.TestMainForm("DiagnosticsClientModule", new[] { typeof(LpuSettingsHolder) }))
			{
				window.Show();
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = new ServerProcessor();
				new VCLib.Common.Process(PriteTra.Processes.UI.OpenListProcess.Name, new PriteTra.Common.UI.StandardListFormParameters { Entity = ROUTE_TO_DIAGNOSTICS._Entity, Context = "diagnostics" }).Run();
				var list = Assert.IsType<StandardListForm>(window.OpenForms.Single());
				watch.Start();
				try
				{
					list.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripButton>()).Single(b => b.Text == "Создать").PerformClick();
				}
				finally
				{
					watch.Dispose();
					ServerProcessor.Unregister(services);
				}
			}
			Assert.IsType<AKUZ.Client.AmbulanceCardEditForm>(Assert.Single(opened));
		}

		/// <summary>
		/// The route form's «Исследование» › «…» › Создать: its list of researches (no context) gets from the module the
		/// new research in ResearchForm read-only (editable only in «Медицинские услуги МО»), whose OK stores nothing.
		/// </summary>
		[Fact]
		public void CreateInTheRouteFormsResearchListStoresNoResearchFromTheReadOnlyForm()
		{
			// the module looks up the institutions' passport module and the supervisor's at its start
			var modules = new[] { "StatePassportClientModule", "SupervisorClientModule" }.Select(m => typeof(AKUZ.Client.SchemaClientStarter).Assembly.GetType("AKUZ.Client." + m, true)).ToArray();
			using (var window = new AkuzModuleTests.TestMainForm("AdministrationClientModule", modules))
			{
				window.Show();
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = new ServerProcessor();
				new VCLib.Common.Process(PriteTra.Processes.UI.OpenListProcess.Name, new PriteTra.Common.UI.StandardListFormParameters { Entity = RESEARCH._Entity }).Run();
				var list = Assert.IsType<StandardListForm>(window.OpenForms.Single());
				AKUZ.Client.ResearchForm form = null;
				AkuzModuleTests.WhenModal(dialog =>
				{
					form = dialog.Controls[0].Controls.OfType<AKUZ.Client.ResearchForm>().Single();
					((IButtonControl)dialog.AcceptButton).PerformClick();
				});
				list.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripButton>()).Single(b => b.Text == "Создать").PerformClick();
				Assert.True(form.ForceReadOnly);
				Assert.Equal(0, new PriteTra.Expression.Query(RESEARCH._Entity).Run().Count);
			}
		}
	}
}
