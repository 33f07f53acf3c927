using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.DataAccess;
using PriteTra.Server;
using PriteTra.Server.Processing;
using PriteTra.UI;
using VCLib.Common;
using Xunit;
using ClientMainForm = VCLib.Client.UserInterface.MainForm;
using LocalConfiguration = AKUZ.Entities.LocalConfiguration;
using Process = VCLib.Common.Process;

namespace Client.Tests
{
	/// <summary>
	/// Взаиморасчеты › Реестры счетов › Создать: a register formed in its dialog (Сформировать) and the dialog's OK.
	/// </summary>
	public sealed class BillingRegisterListTests : IClassFixture<AkuzModuleTests.Database>, IDisposable
	{
		public BillingRegisterListTests(AkuzModuleTests.Database db)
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

		// The server stores the formed register with its builders; the list then stores nothing of it again (it gave
		// «23505 … pk_t_schet_builder»: the list saved its own new object, whose builders were still new).
		[Fact]
		public void AFormedRegisterIsNotStoredAgainByItsList()
		{
			var program = Saved<WARRANTY_PROGRAM>(WARRANTY_PROGRAM._Entity, w => { w.Name.Value = "oms list"; w.ValidThrough.Value = DateTime.Today.AddYears(1); });
			Saved<WARRANTY_PROGRAM_GROUP>(WARRANTY_PROGRAM_GROUP._Entity, g =>
			{
				g.WarrantyProgram = program;
				g.Name.Value = "smp";
				g.Entity = (VCLib.Entities.ENTITIES)g.Apartment.GetInstance(VCLib.Entities.ENTITIES._Entity, BaseObject.GetObjectDescription(EMERGENCY_AMBULANCE._Entity).Index);
			});
			using (var window = new TestMainForm())
			{
				window.Show();
				var modules = (PriteTra.Client.ClientModules.ClientModulesProcessor)Process.Runner;
				modules.Server = new RemoteServer();
				SCHET formed = null;
				var user = new Timer { Interval = 300 };
				user.Tick += (s, e) =>
				{
					var dialog = Application.OpenForms.OfType<PriteTra.UI.UserInterface.ModalForm>().FirstOrDefault();
					if (dialog == null)
						return;
					user.Stop();
					var form = dialog.Controls[0].Controls.OfType<AKUZ.Client.Schet03Form>().Single();
					var programBox = (VCLibLinkBox)form.Controls.Find("WarrantyProgramLinkBox", true).Single();
					var chosen = WARRANTY_PROGRAM.GetInstance(program.PrimaryKey);
					chosen.FetchAttributes = programBox.FetchAttributes;
					chosen.Fetch();
					programBox.SelectedObject = chosen;
					formed = (SCHET)form.Data;
					formed.CODE.Value = 1;
					formed.NSCHET.Value = "1";
					formed.YEAR.Value = 2026;
					formed.MONTH.Value = 12;
					formed.DSCHET.Value = new DateTime(2026, 12, 31);
					// Сформировать, then OK (a dialog that refuses it is closed, so the test fails, not hangs)
					if (form.DoSave())
						typeof(PriteTra.UI.UserInterface.ModalForm).GetMethod("Accept", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, null);
					if (dialog.Visible)
						dialog.Close();
				};
				user.Start();
				var list = new StandardListForm { ListParams = new StandardListFormParameters("AKUZ.SCHET_116") };
				typeof(StandardListForm).GetMethod("CreateObject", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, null);
				user.Dispose();
				Assert.NotNull(formed);
				var stored = (SCHET)new Apartment().GetInstance("AKUZ.SCHET_116", formed.PrimaryKey);
				Assert.Single(stored.SchetBuilders);
			}
		}

		// Region 2's register (SCHET_66, Schet66Form) is formed in its dialog by «Сформировать», as region 8's is (its form
		// had the attribute boxes only, with nothing that formed the register or reached its records).
		[Fact]
		public void ARegion66RegisterIsFormedInItsDialog()
		{
			var program = Saved<WARRANTY_PROGRAM>(WARRANTY_PROGRAM._Entity, w => { w.Name.Value = "oms 66"; w.ValidThrough.Value = DateTime.Today.AddYears(1); });
			using (var window = new TestMainForm())
			{
				window.Show();
				var modules = (PriteTra.Client.ClientModules.ClientModulesProcessor)Process.Runner;
				modules.Server = new RemoteServer();
				SCHET formed = null;
				var user = new Timer { Interval = 300 };
				user.Tick += (s, e) =>
				{
					var dialog = Application.OpenForms.OfType<PriteTra.UI.UserInterface.ModalForm>().FirstOrDefault();
					if (dialog == null)
						return;
					user.Stop();
					formed = (SCHET)dialog.Controls[0].Controls.OfType<AKUZ.Client.AKUZDataForm>().Single().Data;
					formed.WarrantyProgram = (WARRANTY_PROGRAM)formed.Apartment.GetInstance(WARRANTY_PROGRAM._Entity, program.PrimaryKey);
					formed.CODE.Value = 2;
					formed.NSCHET.Value = "2";
					formed.YEAR.Value = 2026;
					formed.MONTH.Value = 12;
					foreach (var make in dialog.Controls.Find("makeButton", true).OfType<Button>())
						make.PerformClick();
					dialog.Close();
				};
				user.Start();
				var list = new StandardListForm { ListParams = new StandardListFormParameters("AKUZ.SCHET_66") };
				typeof(StandardListForm).GetMethod("CreateObject", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, null);
				user.Dispose();
				Assert.NotNull(formed);
				var stored = new Apartment().GetInstance("AKUZ.SCHET_66", formed.PrimaryKey);
				Assert.Equal(SCHET._Status._1, stored.Fields[SCHET.sichStatus].Value);
			}
		}

		// Enter in the dialog's open month list (a drop-down list) chooses the month; it does not press the dialog's OK,
		// which formed the register.
		[Fact]
		public void EnterInTheOpenMonthListDoesNotPressOK()
		{
			using (var window = new TestMainForm())
			{
				window.Show();
				var modules = (PriteTra.Client.ClientModules.ClientModulesProcessor)Process.Runner;
				modules.Server = new RemoteServer();
				var result = (DialogResult?)null;
				var user = new Timer { Interval = 300 };
				user.Tick += (s, e) =>
				{
					var dialog = Application.OpenForms.OfType<PriteTra.UI.UserInterface.ModalForm>().FirstOrDefault();
					if (dialog == null)
						return;
					user.Stop();
					var month = (ComboBox)dialog.Controls.Find("MonthComboBox", true).Single();
					month.Select();
					month.DroppedDown = true;
					var enter = Message.Create(month.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
					month.PreProcessMessage(ref enter);
					result = dialog.DialogResult;
					month.DroppedDown = false;
					dialog.DialogResult = DialogResult.Cancel;
				};
				user.Start();
				var list = new StandardListForm { ListParams = new StandardListFormParameters("AKUZ.SCHET_116") };
				typeof(StandardListForm).GetMethod("CreateObject", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, null);
				user.Dispose();
				Assert.Equal(DialogResult.None, result);
			}
		}

		// Справочники › «Медицинские услуги МО» › the service's form (ResearchForm binds this box so) offers the pay type ОМС
		// (bit 1), by which register 73 bills a visit's service records; the box listed no code.
		[Fact]
		public void TheServicesFormOffersThePayTypeOMS()
		{
			var service = new Apartment().GetInstance("AKUZ.PROCEDURE", true);
			using (var box = new DbcBitCheckedListBox())
			{
				box.SetDataPath(MEDICAL_SERVICE.sichPayType);
				box.DataObject = service;
				box.RefreshData();
				Assert.Contains(1, box.Items.Cast<DbcComboBoxItem>().Select(i => Convert.ToInt32(i.Object)));
			}
		}

		/// <summary>
		/// The server as the client reaches it: the process goes there as a copy (so the client's objects stay as they
		/// were); the register's forming is the server's CreateSchetReestrProcessHandler, whose store of the register
		/// with its builders is all that is done here.
		/// </summary>
		private sealed class RemoteServer : IProcessRunner
		{
			public ProcessOutput Run(Process process)
			{
				var formatter = new BinaryFormatter();
				using (var stream = new MemoryStream())
				{
					formatter.Serialize(stream, process);
					stream.Position = 0;
					process = (Process)formatter.Deserialize(stream);
				}
				var client = Process.Runner;
				Process.Runner = new ServerProcessor();
				try
				{
					if (process.Name != "CreateSchetReestrProcessHandler")
						return Process.Runner.Run(process);
					var schet = (SCHET)process.Object;
					schet.Status.Value = SCHET._Status._1;
					schet.Save();
					var output = new ProcessOutput();
					output[string.Empty] = true;
					return output;
				}
				finally
				{
					Process.Runner = client;
				}
			}
		}

		private static T Saved<T>(string entity, Action<T> fill) where T : BaseObject
		{
			var client = Process.Runner;
			Process.Runner = new ServerProcessor();
			try
			{
				var o = (T)new Apartment().GetInstance(entity, true);
				fill(o);
				o.Save();
				return o;
			}
			finally
			{
				Process.Runner = client;
			}
		}

		private sealed class ModuleStarter : SchemaStarter
		{
			public ModuleStarter(Starter starter)
				: base(starter)
			{
			}

			public override string Name
			{
				get { return "AKUZ"; }
			}

			public override void Start()
			{
				var module = typeof(AKUZ.Client.SchemaClientStarter).Assembly.GetType("AKUZ.Client.SchetReestrClientModule", true);
				starter.AddComponent(new ComponentKey(Name, "AKUZClientCommandUIHandler"), typeof(AKUZ.Client.SchemaClientStarter).Assembly.GetType("AKUZ.Client.AKUZClientCommandUIHandler", true));
				starter.OverrideComponent(PriteTra.Entities.BaseEnumHolder.Key, typeof(EnumHolder));
				starter.AddComponent((ComponentKey)module.GetField("Key", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy).GetValue(null), module);
			}
		}

		/// <summary>
		/// A client main window, logged in, with the registers' module; a message box shown fails the test.
		/// </summary>
		private sealed class TestMainForm : ClientMainForm
		{
			private readonly Timer watch = new Timer { Interval = 200 };
			private readonly List<string> messages = new List<string>();

			public TestMainForm()
				: base("Tests", new string[0])
			{
				Host.AddSchemaStarter(new ModuleStarter(Host.Starter));
				watch.Tick += (s, e) =>
				{
					foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
					{
						messages.Add(box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box));
						box.Close();
					}
				};
				watch.Start();
			}

			protected override void Dispose(bool disposing)
			{
				if (disposing)
				{
					watch.Dispose();
					Assert.True(messages.Count == 0, "message boxes: " + string.Join(" | ", messages));
				}
				base.Dispose(disposing);
			}

			protected override bool LogIn()
			{
				return true;
			}

			protected override IEnumerable<Assembly> GetSchemaAssemblies()
			{
				return new Assembly[0];
			}
		}
	}
}
