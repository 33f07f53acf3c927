using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.DataAccess;
using PriteTra.Server;
using PriteTra.Server.Processing;
using STOR.Entities;
using VCLib.Common;
using Xunit;
using ClientMainForm = VCLib.Client.UserInterface.MainForm;
using LocalConfiguration = AKUZ.Entities.LocalConfiguration;
using Process = VCLib.Common.Process;

namespace Client.Tests
{
	/// <summary>
	/// The billing and storage modules of 001, each loaded alone in a main window for the user at a post of
	/// AkuzModuleTests' institution, on a database of their own: a form the module opens saves what the user enters.
	/// </summary>
	public sealed class BillingStorageTests : IClassFixture<AkuzModuleTests.Database>, IDisposable
	{
		private readonly AkuzModuleTests.Database db;

		public BillingStorageTests(AkuzModuleTests.Database db)
		{
			this.db = db;
			DataProvider.Current = db.Provider;
			LocalConfiguration.CurrentUser = db.User;
			LocalConfiguration.CurrentPost = db.Post;
		}

		public void Dispose()
		{
			LocalConfiguration.CurrentPost = null;
			LocalConfiguration.CurrentUser = null;
		}

		// Billing: a new register's form makes a builder of each group of the programme chosen, which the register is built by.
		[Fact]
		public void RegisterFormBuildsByEachGroupOfTheProgrammeChosen()
		{
			var program = Saved<WARRANTY_PROGRAM>(WARRANTY_PROGRAM._Entity, w => { w.Name.Value = "oms"; w.ValidThrough.Value = DateTime.Today.AddYears(1); });
			var group = Saved<WARRANTY_PROGRAM_GROUP>(WARRANTY_PROGRAM_GROUP._Entity, g =>
			{
				g.WarrantyProgram = program;
				g.Name.Value = "smp";
				g.Entity = (VCLib.Entities.ENTITIES)g.Apartment.GetInstance(VCLib.Entities.ENTITIES._Entity, BaseObject.GetObjectDescription(EMERGENCY_AMBULANCE._Entity).Index);
			});
			using (var window = new TestMainForm("SchetReestrClientModule"))
			{
				window.Show();
				// the module opens a new register in a dialog, as its list's Создать does; the user picks the programme
				// in the box's list, which reads it with the box's paths, and the dialog is left
				BaseObject[] builders = null;
				var user = new Timer { Interval = 300 };
				user.Tick += (s, e) =>
				{
					var dialog = Application.OpenForms.OfType<PriteTra.UI.UserInterface.ModalForm>().FirstOrDefault();
					if (dialog == null)
						return;
					user.Stop();
					var form = dialog.Controls[0].Controls.OfType<AKUZ.Client.Schet03Form>().Single();
					try
					{
						var programBox = (PriteTra.UI.VCLibLinkBox)form.Controls.Find("WarrantyProgramLinkBox", true).Single();
						var chosen = WARRANTY_PROGRAM.GetInstance(program.PrimaryKey);
						chosen.FetchAttributes = programBox.FetchAttributes;
						chosen.Fetch();
						programBox.SelectedObject = chosen;
						builders = ((SCHET)form.Data).SchetBuilders.ToArray();
					}
					finally
					{
						((PriteTra.UI.Common.IForm)form).Closing(false);
						dialog.DialogResult = DialogResult.OK;
					}
				};
				user.Start();
				PriteTra.Processes.UI.OpenFormProcess.Run(BaseObject.GetInstance("AKUZ.SCHET_116", true), true);
				user.Dispose();
				var builder = Assert.IsType<SCHET_BUILDER>(Assert.Single(builders));
				Assert.Equal(group.WarrantyProgramGroupID.Value, builder.WarrantyProgramGroupId.Value);
			}
		}

		// Storage: a write-off on a patient is made at the user's storage (USER_STORAGE_LINK), so its form is writable and saves it there.
		[Fact]
		public void PatientWriteOffIsMadeAndSavedAtTheUsersStorage()
		{
			var storage = Saved<STORAGE>(STORAGE._Entity, s => { s.Mark.Value = false; s.AutomaticWritingOff.Value = false; });
			Saved<USER_STORAGE_LINK>(USER_STORAGE_LINK._Entity, l => { l.Storage = storage; l.Users = db.User; });
			Saved<MARK_SCHEMES>(MARK_SCHEMES._Entity, m => { m.MarkSchemesID.Value = STOR.Client.StorageClientModule.MarkSchemeDefault; m.Code.Value = STOR.Client.StorageClientModule.MarkSchemeDefault; });
			var invoice = INVOICE_WRITE_OFF_ON_PATIENT.GetInstance(true);
			using (var window = new TestMainForm("AKUZStorageClientModule", "WriteOffHospitalServices"))
			{
				window.Show();
				PriteTra.Processes.UI.OpenFormProcess.Run(invoice);
				var form = Assert.IsType<AKUZ.Client.InvoiceWriteOffOnPatientForm>(window.OpenForms.Single());
				Application.DoEvents();
				Assert.False(form.ForceReadOnly);
				invoice.Date.Value = new DateTime(2026, 12, 16);
				Assert.True(form.DoSave());
			}
			var stored = INVOICE_WRITE_OFF_ON_PATIENT.GetInstance(invoice.PrimaryKey, new Apartment());
			stored.Fetch();
			Assert.Equal(storage.PrimaryKey, stored.Storage.PrimaryKey);
		}

		/// <summary>
		/// A new object stored as the server stores it.
		/// </summary>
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

		/// <summary>
		/// Registers what 001's SchemaClientStarter registers for every module and one module of 001, under its Key.
		/// </summary>
		private sealed class ModuleStarter : SchemaStarter
		{
			private readonly Type module;

			public ModuleStarter(Starter starter, string module)
				: base(starter)
			{
				this.module = typeof(AKUZ.Client.SchemaClientStarter).Assembly.GetType("AKUZ.Client." + module, true);
			}

			public override string Name
			{
				get { return "AKUZ"; }
			}

			public override void Start()
			{
				starter.AddComponent(new ComponentKey(Name, "AKUZClientCommandUIHandler"), typeof(AKUZ.Client.SchemaClientStarter).Assembly.GetType("AKUZ.Client.AKUZClientCommandUIHandler", true));
				starter.OverrideComponent(PriteTra.Entities.BaseEnumHolder.Key, typeof(EnumHolder));
				starter.AddComponent((ComponentKey)module.GetField("Key", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy).GetValue(null), module);
			}
		}

		/// <summary>
		/// A client main window, logged in, with one module of 001; a message box shown fails the test.
		/// </summary>
		private sealed class TestMainForm : ClientMainForm
		{
			private readonly Timer watch = new Timer { Interval = 200 };
			private readonly List<string> messages = new List<string>();

			public TestMainForm(string module, params string[] features)
				: base("Tests", new string[0])
			{
				foreach (var feature in features)
					Host.Features[feature] = true;
				Host.AddSchemaStarter(new ModuleStarter(Host.Starter, module));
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
