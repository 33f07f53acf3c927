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
	/// The nurse's workspace (АРМ сестринский пост, DivisionNurseWorkSpace) › «Лежащие в отделении» › a patient › an action
	/// button, clicked through the workspace's ARMMainForm with HospitalARMSClientModule loaded (it gives the forms the
	/// workspace's opens ask for); a message box shown fails the test.
	/// </summary>
	public sealed class ActionsNurseTests : IClassFixture<AkuzModuleTests.Database>, IDisposable
	{
		private readonly AkuzModuleTests.Database db;

		public ActionsNurseTests(AkuzModuleTests.Database db)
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

		// «Температурный лист»: the temperature list of the patient's case opens for the movement of the selected card.
		[Fact]
		public void TemperatureListOpensForTheSelectedPatientsMovement()
		{
			MOVEMENTS_DIVISION_CARD card;
			Control opened = null;
			using (var window = new TestMainForm("HospitalARMSClientModule"))
			{
				window.Show();
				// a new chart takes its defaults from the lists' holder, which the window runs
				card = PatientInDivision(43);
				WhenModal(dialog =>
				{
					opened = dialog.Controls.OfType<AKUZ.Client.NewTemperatureListForm>().Single();
					((PriteTra.UI.Common.IForm)opened).Closing(true);
					dialog.DialogResult = DialogResult.Cancel;
				});
				Click(typeof(AKUZ.Client.OpenTemperatureListAction), card);
			}
			var form = Assert.IsType<AKUZ.Client.NewTemperatureListForm>(opened);
			Assert.Equal(card.Movement.EmergencyEvent.PrimaryKey, form.DataObjectAtPath.PrimaryKey);
			Assert.Equal(card.Movement.PrimaryKey, form.CurrentMovement.PrimaryKey);
		}

		// «Лист назначений»: the nurse executes the appointment list of the patient's case; a case without one gets a new
		// list, which the form's OK stores with the case.
		[Fact]
		public void AppointmentListOfTheSelectedPatientsCaseIsOpenedAndStored()
		{
			MOVEMENTS_DIVISION_CARD card;
			Control opened = null;
			using (var window = new TestMainForm("HospitalARMSClientModule"))
			{
				window.Show();
				// a new chart takes its defaults from the lists' holder, which the window runs
				card = PatientInDivision(44);
				WhenModal(dialog =>
				{
					opened = dialog.Controls.OfType<AKUZ.Client.HospitalListDestExecuteForm>().Single();
					// OK
					dialog.GetType().GetMethod("Accept", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, null);
				});
				Click(typeof(AKUZ.Client.AppointmentListAction), card);
			}
			Assert.NotNull(opened);
			var stored = (EMERGENCY_EVENT)new Apartment().GetInstance(EMERGENCY_EVENT._Entity, card.Movement.EmergencyEvent.PrimaryKey);
			Assert.NotNull(stored.ListOfDestination);
			Assert.Equal(stored.PrimaryKey, stored.ListOfDestination.AmbulanceEvent.PrimaryKey);
		}

		/// <summary>
		/// A patient lying in the user's division: the case, its chart and the chart's division card, as the server stores them.
		/// </summary>
		private MOVEMENTS_DIVISION_CARD PatientInDivision(int chartNumber)
		{
			var ambulanceCard = Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(PATIENT._Entity, p => { p.LastName.Value = "Лежащев"; p.FIO.Value = "Лежащев Иван"; }));
			var stay = Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = ambulanceCard);
			var chart = Saved<MEDICALCARD_REGISTRATION>(MEDICALCARD_REGISTRATION._Entity, m => { m.MedCardNumber.Value = chartNumber; m.EmergencyEvent = stay; m.Division = db.Post.Division; m.MovementDate.Value = LocalConfiguration.GetDateTime(); });
			var card = Saved<MOVEMENTS_DIVISION_CARD>(MOVEMENTS_DIVISION_CARD._Entity, d => { d.Movement = chart; d.Division = db.Post.Division; d.AmbulanceCard = ambulanceCard; d.AmbulanceEvent = stay; d.DateIn.Value = LocalConfiguration.GetDateTime().Date; d.RealDateIn.Value = LocalConfiguration.GetDateTime(); });
			return (MOVEMENTS_DIVISION_CARD)new Apartment().GetInstance(MOVEMENTS_DIVISION_CARD._Entity, card.PrimaryKey);
		}

		/// <summary>
		/// The nurse's workspace with the card selected in its pattern; the action's button is clicked.
		/// </summary>
		private void Click(Type action, MOVEMENTS_DIVISION_CARD card)
		{
			using (var arm = new AKUZ.Client.ARMMainForm("АРМ \"Сестринский пост\"", new List<AKUZ.Client.PatternARM>(), null, "DivisionNurseWorkSpace"))
			{
				// the workspace's context, which its open (OpenFormProcess.Run(arm, false, process.Name)) gives it
				arm.Context = "DivisionNurseWorkSpace";
				arm.ArmData = new Dictionary<string, object> { { "CurrentDate", LocalConfiguration.GetDateTime().Date }, { "CurrentPost", db.Post }, { "CurrentDivision", db.Post.Division } };
				arm.SelectPattern = new AKUZ.Client.MainPattern { ARMMainForm = arm };
				arm.SelectedObject = card;
				var item = new AKUZ.Client.UpperMenuActions.ActionItem { Type = action };
				item.Item.Tag = item;
				arm.Action_Click(item.Item, EventArgs.Empty);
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
				// a message box the dialog shows is closed, and so is a dialog that stays open, so the test fails, not hangs
				var boxes = new Timer { Interval = 300 };
				boxes.Tick += (s2, e2) => Application.OpenForms.OfType<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList().ForEach(f => f.Close());
				boxes.Start();
				try
				{
					user(dialog);
				}
				finally
				{
					boxes.Dispose();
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
