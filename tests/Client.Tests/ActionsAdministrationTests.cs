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
	/// The action buttons of the administrator's and the admission's workspaces (ARMMainForm.Action_Click) on the row
	/// chosen in the workspace, for the user at a post of AkuzModuleTests' institution; a message box shown fails the test.
	/// </summary>
	public sealed class ActionsAdministrationTests : IClassFixture<AkuzModuleTests.Database>, IDisposable
	{
		private readonly AkuzModuleTests.Database db;

		public ActionsAdministrationTests(AkuzModuleTests.Database db)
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

		// АРМ «Администратор МИС» › Найти пациента, a patient's division card › Управление › Закрыть случай (CloseEventAction):
		// the patient's case is stored closed on the current date.
		[Fact]
		public void TheAdministratorClosesTheCaseOfTheChosenCard()
		{
			var card = Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(PATIENT._Entity, p => { p.LastName.Value = "Закрытов"; p.FIO.Value = "Закрытов Иван"; }));
			var stay = Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = card);
			var movement = Saved<MOVEMENT>(MOVEMENT._Entity, m => m.EmergencyEvent = stay);
			var divisionCard = Saved<MOVEMENTS_DIVISION_CARD>(MOVEMENTS_DIVISION_CARD._Entity, d => { d.Movement = movement; d.Division = db.Post.Division; });
			using (var window = new TestMainForm("HospitalWardClientModule"))
			{
				window.Show();
				Click(typeof(AKUZ.Client.CloseEventAction), new AKUZ.Client.PatientsInMoPattern(),
					new Apartment().GetInstance(MOVEMENTS_DIVISION_CARD._Entity, divisionCard.PrimaryKey));
			}
			var stored = (EMERGENCY_EVENT)new Apartment().GetInstance(EMERGENCY_EVENT._Entity, stay.PrimaryKey);
			Assert.Equal(LocalConfiguration.GetDateTime().Date, stored.CloseDate.Value);
		}

		// АРМ «Администратор МИС» (the statistics workspace) › Найти пациента, a patient's division card › Управление ›
		// RemoveErrorEventAction: the case entered in error is deleted, though its chart has a number.
		[Fact]
		public void TheAdministratorRemovesTheCaseEnteredInError()
		{
			var card = Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(PATIENT._Entity, p => { p.LastName.Value = "Ошибкин"; p.FIO.Value = "Ошибкин Олег"; }));
			var stay = Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = card);
			// the server's handler of the deletes, which removes a case with its charts
			var deletes = (BaseHandler)Activator.CreateInstance(typeof(AKUZ.Server.CreateSchetReestrProcessHandler).Assembly.GetType("AKUZ.Server.DeleteNotifyHandler", true), true);
			ServerProcessor.Register(deletes);
			try
			{
				using (var window = new TestMainForm("HospitalWardClientModule"))
				{
					window.Show();
					// the chart of the stay, with its number (a new chart takes its defaults from the lists' holder, which the
					// window runs; the server lets only the statistics workspace remove a numbered case), and its division card
					var chart = Saved<MEDICALCARD_REGISTRATION>(MEDICALCARD_REGISTRATION._Entity, m => { m.MedCardNumber.Value = 43; m.EmergencyEvent = stay; m.Division = db.Post.Division; });
					var divisionCard = Saved<MOVEMENTS_DIVISION_CARD>(MOVEMENTS_DIVISION_CARD._Entity, d => { d.Movement = chart; d.Division = db.Post.Division; });
					Click(typeof(AKUZ.Client.RemoveErrorEventAction), new AKUZ.Client.PatientsInMoPattern(),
						new Apartment().GetInstance(MOVEMENTS_DIVISION_CARD._Entity, divisionCard.PrimaryKey));
				}
			}
			finally
			{
				ServerProcessor.Unregister(deletes);
			}
			var query = new PriteTra.Expression.Query(EMERGENCY_EVENT._Entity);
			query.Condition = new PriteTra.Expression.Criterion(EMERGENCY_EVENT.siaEventID, new PriteTra.Expression.ConstOperand(stay.PrimaryKey));
			Assert.Equal(0, query.Run().Count);
		}

		/// <summary>
		/// The action's button of a workspace (the user's post and today in its data) clicked with the object chosen in its
		/// pattern; the processes go to the server.
		/// </summary>
		private void Click(Type action, AKUZ.Client.MainPattern pattern, object selected)
		{
			PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = new ServerProcessor();
			try
			{
				using (var arm = new AKUZ.Client.ARMMainForm("АРМ", new List<AKUZ.Client.PatternARM>(), null, "StatisticsWorkSpace"))
				using (pattern)
				{
					arm.ArmData = new Dictionary<string, object> { { "CurrentPost", db.Post }, { "CurrentDate", LocalConfiguration.GetDateTime().Date } };
					pattern.ARMMainForm = arm;
					arm.SelectPattern = pattern;
					pattern.SelectedObject = selected;
					var item = new AKUZ.Client.UpperMenuActions.ActionItem { Type = action };
					item.Item.Tag = item;
					arm.Action_Click(item.Item, EventArgs.Empty);
				}
			}
			finally
			{
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = null;
			}
		}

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
