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
	/// The division doctor's workspace actions (issue 36), each clicked as a button of the program's ARM form with a patient
	/// selected, for the user at a post of AkuzModuleTests' institution; a message box shown fails the test.
	/// </summary>
	public sealed class ActionsDivisionDoctorTests : IClassFixture<AkuzModuleTests.Database>, IDisposable
	{
		private readonly AkuzModuleTests.Database db;

		public ActionsDivisionDoctorTests(AkuzModuleTests.Database db)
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

		// АРМ врача отделения › a patient › «SetCurrentDiagnosisAction»: the patient's division card opens in the diagnosis
		// editor of the workspace's module; the diagnosis chosen there is stored with the card by OK.
		[Fact]
		public void TheCurrentDiagnosisIsSetInTheDiagnosisEditor()
		{
			MOVEMENTS_DIVISION_CARD card = null;
			var stored = RunInWorkspace(typeof(AKUZ.Client.SetCurrentDiagnosisAction), () => card = DivisionCard(Chart("Диагнозов")), "DivisionDoctorWorkSpace", dialog =>
			{
				var form = dialog.Controls.OfType<AKUZ.Client.CardLinkDiagnosisForm>().Single();
				var edited = Assert.IsType<MOVEMENTS_DIVISION_CARD>(form.DataObject);
				Assert.Equal(card.PrimaryKey, edited.PrimaryKey);
				Assert.Equal(db.Post.PrimaryKey, form.Editor.PrimaryKey);
				edited.Mkb.Value = "J18.9";
				edited.Diagnosis.Value = "Пневмония";
				form.SetDirty();
				Accept(dialog);
			});
			Assert.Equal("J18.9", stored.Mkb.Value);
			Assert.Equal("Пневмония", stored.Diagnosis.Value);
		}

		// АРМ врача отделения › a patient › «SetPlannedDateOutcomeAction»: the patient's division card opens in the module's
		// form of the planned discharge date; the date entered there is stored with the card by OK.
		[Fact]
		public void ThePlannedDischargeDateIsSet()
		{
			MOVEMENTS_DIVISION_CARD card = null;
			var stored = RunInWorkspace(typeof(AKUZ.Client.SetPlannedDateOutcomeAction), () => card = DivisionCard(Chart("Выписной")), "DivisionDoctorWorkSpace", dialog =>
			{
				var form = dialog.Controls.OfType<AKUZ.Client.SetOutcomeDateForm>().Single();
				var edited = Assert.IsType<MOVEMENTS_DIVISION_CARD>(form.DataObject);
				Assert.Equal(card.PrimaryKey, edited.PrimaryKey);
				edited.PlannedOutDate.Value = DateTime.Today.AddDays(3);
				form.SetDirty();
				Accept(dialog);
			});
			Assert.Equal(DateTime.Today.AddDays(3), stored.PlannedOutDate.Value);
		}

		/// <summary>
		/// A stored patient's case and its chart, admitted to the user's division today.
		/// </summary>
		private MEDICALCARD_REGISTRATION Chart(string lastName)
		{
			var patient = Saved<PATIENT>(PATIENT._Entity, p => { p.LastName.Value = lastName; p.FIO.Value = lastName + " Петр"; });
			var ambulanceCard = Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = patient);
			var stay = Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = ambulanceCard);
			return Saved<MEDICALCARD_REGISTRATION>(MEDICALCARD_REGISTRATION._Entity, m => { m.MedCardNumber.Value = 51; m.EmergencyEvent = stay; m.Division = db.Post.Division; m.MovementDate.Value = DateTime.Today; });
		}

		/// <summary>
		/// The stored division card of the chart in the user's division, from yesterday.
		/// </summary>
		private MOVEMENTS_DIVISION_CARD DivisionCard(MEDICALCARD_REGISTRATION chart)
		{
			return Saved<MOVEMENTS_DIVISION_CARD>(MOVEMENTS_DIVISION_CARD._Entity, c =>
			{
				c.Movement = chart;
				c.AmbulanceEvent = chart.EmergencyEvent;
				c.AmbulanceCard = chart.EmergencyEvent.AmbulanceCard;
				c.Division = db.Post.Division;
				c.DateIn.Value = DateTime.Today.AddDays(-1);
				c.RealDateIn.Value = DateTime.Today.AddDays(-1).AddHours(10);
				c.MovementTypeIn.Value = 0;
			});
		}

		/// <summary>
		/// Clicks the action's button in an ARM form of the hospital module (context) at the user's post and division, today,
		/// with the patient that selected makes (once the window runs the lists' holder) chosen; user does what the user does in the dialog that the action opens. The card the dialog
		/// edited, as stored.
		/// </summary>
		private MOVEMENTS_DIVISION_CARD RunInWorkspace(Type actionType, Func<BaseObject> selected, string context, Action<PriteTra.UI.UserInterface.ModalForm> user)
		{
			// the module reads the visit purpose of code 2 at its start
			if (new PriteTra.Expression.Query(VISIT_PURPOSE._Entity, new PriteTra.Expression.Criterion(VISIT_PURPOSE.siaCode, new PriteTra.Expression.ConstOperand(2))).Run().Count == 0)
				Saved<VISIT_PURPOSE>(VISIT_PURPOSE._Entity, v => { v.Code.Value = 2; v.Name.Value = "Посещение"; });
			MOVEMENTS_DIVISION_CARD edited = null;
			using (var window = new TestMainForm("HospitalARMSClientModule"))
			{
				window.Show();
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = new ServerProcessor();
				try
				{
					using (var arm = new AKUZ.Client.ARMMainForm("АРМ", new List<AKUZ.Client.PatternARM>(), null, context))
					{
						arm.ArmData = new Dictionary<string, object>
						{
							{ "CurrentDate", DateTime.Today },
							{ "CurrentPost", db.Post },
							{ "CurrentDivision", db.Post.Division },
						};
						var pattern = new SelectedPatientPattern { ARMMainForm = arm };
						arm.SelectPattern = pattern;
						pattern.SelectedObject = selected();
						WhenModal(dialog =>
						{
							edited = (MOVEMENTS_DIVISION_CARD)((PriteTra.UI.Common.IForm)dialog.Controls.OfType<Control>().Single(c => c is PriteTra.UI.Common.IForm)).Data;
							user(dialog);
						});
						var action = new AKUZ.Client.UpperMenuActions.ActionItem { Type = actionType };
						action.Item.Tag = action;
						arm.Action_Click(action.Item, EventArgs.Empty);
						Assert.Equal(1, pattern.Refreshed);
					}
				}
				finally
				{
					PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = null;
				}
			}
			Assert.NotNull(edited);
			return (MOVEMENTS_DIVISION_CARD)new Apartment().GetInstance(MOVEMENTS_DIVISION_CARD._Entity, edited.PrimaryKey);
		}

		/// <summary>The dialog's OK.</summary>
		private static void Accept(PriteTra.UI.UserInterface.ModalForm dialog)
		{
			dialog.GetType().GetMethod("Accept", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, null);
		}

		/// <summary>
		/// The workspace's tab of the selected patient: its list is not read again (the actions refresh it when they
		/// stored something).
		/// </summary>
		private sealed class SelectedPatientPattern : AKUZ.Client.MainPattern
		{
			public int Refreshed { get; private set; }

			public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
			{
				Refreshed++;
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
				// a message box the dialog shows (its object refused) is closed, and so is a dialog that stays open, so the test fails, not hangs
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
