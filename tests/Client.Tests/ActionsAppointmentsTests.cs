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
	/// The appointment buttons of the polyclinic's data-form workspaces (the doctor's diary, ArmDataForm), each clicked
	/// through its workspace form, in a main window with the doctor's module of 001, for the user at a post of
	/// AkuzModuleTests' institution.
	/// </summary>
	public sealed class ActionsAppointmentsTests : IClassFixture<AkuzModuleTests.Database>, IDisposable
	{
		private readonly AkuzModuleTests.Database db;

		public ActionsAppointmentsTests(AkuzModuleTests.Database db)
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

		// The polyclinic doctor's diary of a case › Направления › «Список записей» (PolyclinicAppointmenstListAction):
		// the appointments list of the case opens for the workspace's post.
		[Fact]
		public void TheDiarysAppointmentsListButtonListsTheCasesAppointments()
		{
			var card = Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(PATIENT._Entity, p => p.LastName.Value = "Назначенов"));
			var visit = Saved<AMBULANCE_EVENT>(AMBULANCE_EVENT._Entity, e => e.AmbulanceCard = card);
			using (var window = new TestMainForm("DoctorClientModule"))
			{
				window.Show();
				AMBULANCE_EVENT listed = null;
				POST forPost = null;
				WhenModal(dialog =>
				{
					var form = dialog.Controls.OfType<AKUZ.Client.DataForms.Operation_Block.PolyclinicAppointments.PolyclinicAppointmentsListForm>().Single();
					listed = form.AmbulanceEvent;
					forPost = form.CurrentPost;
					dialog.DialogResult = DialogResult.Cancel;
				});
				using (var arm = new AKUZ.Client.ArmDataForm("Дневник", new List<AKUZ.Client.PatternARM>(), null))
				{
					arm.SetArmAttribute("CurrentPost", db.Post);
					var diary = new AKUZ.Client.DataFormPattern { ArmDataForm = arm, UpperMenu = new AKUZ.Client.UpperMenuActions(), DataObject = AMBULANCE_EVENT.GetInstance(visit.PrimaryKey) };
					typeof(AKUZ.Client.ArmDataForm).GetField("SelectPattern", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(arm, diary);
					var action = new AKUZ.Client.UpperMenuActions.ActionItem { Type = typeof(AKUZ.Client.DataForms.Operation_Block.ARM.ArmForm.Actions.PolyclinicAppointmenstListAction) };
					action.Item.Tag = action;
					arm.Action_Click(action.Item, EventArgs.Empty);
				}
				Assert.NotNull(listed);
				Assert.Equal(visit.PrimaryKey, listed.PrimaryKey);
				Assert.Same(db.Post, forPost);
			}
		}

		/// <summary>
		/// Runs what the user does in the next modal window once it shows.
		/// </summary>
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
