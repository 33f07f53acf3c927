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
using VCLib.Common;
using Xunit;
using ClientMainForm = VCLib.Client.UserInterface.MainForm;
using LocalConfiguration = AKUZ.Entities.LocalConfiguration;
using Process = VCLib.Common.Process;

namespace Client.Tests
{
	/// <summary>
	/// The action buttons of the polyclinic workspaces (PolyclinicARMsClientModule), clicked through the workspace's own
	/// form (ARMMainForm.Action_Click) with a row chosen, for the user at a post of AkuzModuleTests' institution; the
	/// module is loaded alone in a main window, and a message box shown fails the test.
	/// </summary>
	public sealed class ActionsPolyclinicTests : IClassFixture<AkuzModuleTests.Database>, IDisposable
	{
		private readonly AkuzModuleTests.Database db;

		public ActionsPolyclinicTests(AkuzModuleTests.Database db)
		{
			this.db = db;
			DataProvider.Current = db.Provider;
			LocalConfiguration.CurrentUser = db.User;
			LocalConfiguration.CurrentPost = db.Post;
			// the module reads the visit purpose of code 3 when it starts
			Saved<VISIT_PURPOSE>(VISIT_PURPOSE._Entity, v => { v.Code.Value = 3; v.Name.Value = "Посещение"; });
		}

		public void Dispose()
		{
			LocalConfiguration.CurrentPost = null;
			LocalConfiguration.CurrentUser = null;
		}

		// АРМ «Участковый врач» › Прием › an entry of a patient › «Амбулаторная карта»: the patient's card opens in the
		// workspace's card form.
		[Fact]
		public void TheCardButtonOpensTheChosenPatientsCard()
		{
			// the card's form reads the settings of the post's institution
			Saved<LPU_SETTINGS>(LPU_SETTINGS._Entity, l => { l.LpuMain = db.Own; l.LpuMainCode.Value = db.Own.LpuCode.Value; l.RegionCode.Value = "6900000000000"; });
			var card = Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(PATIENT._Entity, p => p.LastName.Value = "Картов"));
			var entry = Saved<ENTRY_TO_DOCTOR_INSPECTION>(ENTRY_TO_DOCTOR_INSPECTION._Entity, e => e.AmbulanceEvent = Saved<AMBULANCE_EVENT>(AMBULANCE_EVENT._Entity, a => a.AmbulanceCard = card));
			using (var window = new TestMainForm("PolyclinicARMsClientModule"))
			{
				window.Show();
				object form = null;
				BaseObject opened = null;
				WhenModal(dialog =>
				{
					form = dialog.Controls.OfType<PriteTra.UI.Common.IForm>().Single();
					opened = ((PriteTra.UI.Common.IForm)form).Data as BaseObject;
					((PriteTra.UI.Common.IForm)form).Closing(true);
					dialog.DialogResult = DialogResult.Cancel;
				});
				Click(typeof(AKUZ.Client.OpenAmbulanceCardAction), new Apartment().GetInstance(ENTRY_TO_DOCTOR_INSPECTION._Entity, entry.PrimaryKey));
				Assert.IsType<AKUZ.Client.AmbulanceCardForm>(form);
				Assert.Equal(card.PrimaryKey, opened.PrimaryKey);
			}
		}

		// АРМ «Мониторинг беременных» › Беременные на контроле АДКЦ › a pregnancy › «Снять с мониторинга»: its open
		// monitoring record ends on the workspace's date.
		[Fact]
		public void TakingOffMonitoringEndsTheOpenRecord()
		{
			var day = new DateTime(2026, 12, 16);
			var card = Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(PATIENT._Entity, p => p.LastName.Value = "Мониторова"));
			var pregnancy = Saved<PREGNANT_DISPANSERISATION>(PREGNANT_DISPANSERISATION._Entity, d => d.AmbulanceCard = card);
			var record = Saved<MONITORED_PREGNANT_RECORDS>(MONITORED_PREGNANT_RECORDS._Entity, r => { r.PregnantDispanserisation = pregnancy; r.RecordDate.Value = day.AddDays(-3); });
			using (var window = new TestMainForm("PolyclinicARMsClientModule"))
			{
				window.Show();
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = new ServerProcessor();
				Click(typeof(AKUZ.Client.TakePregnantFromMonitoringAction), new Apartment().GetInstance(PREGNANT_DISPANSERISATION._Entity, pregnancy.PrimaryKey), day);
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = null;
			}
			var stored = (MONITORED_PREGNANT_RECORDS)new Apartment().GetInstance(MONITORED_PREGNANT_RECORDS._Entity, record.PrimaryKey);
			Assert.Equal(day, stored.DateOut.Value);
		}

		/// <summary>
		/// The workspace of the district doctor with the row chosen: its action button runs the action.
		/// </summary>
		private void Click(Type actionType, BaseObject chosen, DateTime? day = null)
		{
			using (var arm = new AKUZ.Client.ARMMainForm("АРМ \"Участковый врач\"", new List<AKUZ.Client.PatternARM>(), null, "DistrictDoctorPolyclinicWorkspace"))
			{
				arm.Context = "DistrictDoctorPolyclinicWorkspace";
				arm.ArmData = new Dictionary<string, object> { { "CurrentPost", db.Post }, { "CurrentDate", day ?? DateTime.Today }, { "IsTreatingDoctor", true } };
				arm.SelectPattern = new AKUZ.Client.MainPattern { ARMMainForm = arm };
				arm.SelectedObject = chosen;
				var action = new AKUZ.Client.UpperMenuActions.ActionItem { Type = actionType };
				action.Item.Tag = action;
				arm.Action_Click(action.Item, EventArgs.Empty);
				arm.SelectPattern.Dispose();
			}
		}

		// the dialog that opens next is handed to user, and closed after it, so the test fails, not hangs
		private static void WhenModal(Action<PriteTra.UI.UserInterface.ModalForm> user)
		{
			var timer = new Timer { Interval = 300 };
			timer.Tick += (s, e) =>
			{
				var dialog = Application.OpenForms.OfType<PriteTra.UI.UserInterface.ModalForm>().FirstOrDefault();
				if (dialog == null)
					return;
				timer.Stop();
				timer.Dispose();
				try
				{
					user(dialog);
				}
				finally
				{
					if (dialog.Visible)
						dialog.Close();
				}
			};
			timer.Start();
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

		/// <summary>
		/// Registers what 001's SchemaClientStarter registers for every module (and the institutions' settings holder) and one
		/// module of 001, under its Key.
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
				starter.AddComponent(LpuSettingsHolder.Key, typeof(LpuSettingsHolder));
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

			public TestMainForm(string module)
				: base("Tests", new string[0])
			{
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
