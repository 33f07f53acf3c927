using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AKUZ.Client;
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
	/// The action buttons of the operations', protocols' and diagnostics' workspaces, each clicked in the workspace
	/// (ARMMainForm.Action_Click) with a row selected, for the user at a post of AkuzModuleTests' institution.
	/// </summary>
	public sealed class ActionsOperationsDiagnosticsTests : IClassFixture<AkuzModuleTests.Database>, IDisposable
	{
		private readonly AkuzModuleTests.Database db;

		public ActionsOperationsDiagnosticsTests(AkuzModuleTests.Database db)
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

		// АРМ лечащего врача отделения › a patient › Карта анестезиологического пособия: the cards of the selected
		// patient's movement open.
		[Fact]
		public void TheAnesthesiologicalCareCardsOfTheSelectedPatientOpen()
		{
			var patientCard = Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(PATIENT._Entity, p => p.LastName.Value = "Наркозов"));
			var stay = Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = patientCard);
			var movement = Saved<MOVEMENT>(MOVEMENT._Entity, m => m.EmergencyEvent = stay);
			var divisionCard = Saved<MOVEMENTS_DIVISION_CARD>(MOVEMENTS_DIVISION_CARD._Entity, c => { c.Movement = movement; c.Division = db.Post.Division; });
			AnesthesiologicalCardListForm opened = null;
			using (var window = new TestMainForm("HospitalWardClientModule"))
			{
				window.Show();
				using (var arm = new ARMMainForm("АРМ лечащего врача", new List<PatternARM>(), null, "DivisionDoctorWorkSpace") { ArmData = new Dictionary<string, object>() })
				{
					arm.SelectPattern = new MainPattern { ARMMainForm = arm, UpperMenu = new UpperMenuActions() };
					arm.SelectedObject = new Apartment().GetInstance(MOVEMENTS_DIVISION_CARD._Entity, divisionCard.PrimaryKey);
					WhenModal(dialog =>
					{
						opened = dialog.Controls.OfType<AnesthesiologicalCardListForm>().Single();
						dialog.DialogResult = DialogResult.Cancel;
					});
					Click(arm, typeof(OpenAnesthesiologicCareCardAction));
				}
			}
			Assert.NotNull(opened);
			Assert.Equal(movement.PrimaryKey, opened.movement.PrimaryKey);
		}

		// АРМ врача диагноста › Назначенные исследования › a route › Отменить: the route's cancellation, filled in its
		// form, is stored joined to the route as "cancelled by" (the link the cancelled studies' tab lists).
		[Fact]
		public void TheSelectedRouteToDiagnosticsIsCancelled()
		{
			var patientCard = Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(PATIENT._Entity, p => p.LastName.Value = "Отменов"));
			var stay = Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = patientCard);
			var route = Saved<ROUTE_TO_DIAGNOSTICS>(ROUTE_TO_DIAGNOSTICS._Entity, r => { r.AmbulanceEvent = stay; r.AmbulanceCard = patientCard; r.Post = db.Post; r.PostingDate.Value = new DateTime(2026, 12, 17); });
			using (var window = new TestMainForm("DiagnosticsClientModule"))
			{
				window.Show();
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = new ServerProcessor();
				using (var arm = new ARMMainForm("АРМ врача диагноста", new List<PatternARM>(), null, "DiagnostiskWorkSpace") { ArmData = new Dictionary<string, object> { { "CurrentPost", db.Post }, { "CurrentDate", new DateTime(2026, 12, 17) } } })
				{
					arm.SelectPattern = new MainPattern { ARMMainForm = arm, UpperMenu = new UpperMenuActions() };
					arm.SelectedObject = new Apartment().GetInstance(ROUTE_TO_DIAGNOSTICS._Entity, route.PrimaryKey);
					WhenModal(dialog =>
					{
						var form = dialog.Controls.OfType<CancelDiagnosticsForm>().Single();
						var cancel = (CANCEL_DIAGNOSTICS)form.DataObjectAtPath;
						cancel.DateCancel.Value = new DateTime(2026, 12, 17);
						cancel.CancelReason.Value = "Отказ пациента";
						form.SetDirty();
						// OK
						dialog.GetType().GetMethod("Accept", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, null);
					});
					Click(arm, typeof(CancelDiagnosticsAction));
				}
			}
			var stored = (ROUTE_TO_DIAGNOSTICS)new Apartment().GetInstance(ROUTE_TO_DIAGNOSTICS._Entity, route.PrimaryKey);
			var link = (MEDICAL_RECORD_RELATIONSHIP)Assert.Single(stored.Relationships.Cast<object>());
			Assert.Equal(MEDICAL_RECORD_RELATIONSHIP._RelationshipType._3, link.RelationshipType.Value);
			Assert.IsType<CANCEL_DIAGNOSTICS>(link.MedicalRecordLink);
		}

		/// <summary>
		/// Clicks the workspace's button of the action, as the button's Click does.
		/// </summary>
		private static void Click(ARMMainForm arm, Type action)
		{
			var item = new UpperMenuActions.ActionItem { Type = action };
			item.Item.Tag = item;
			arm.Action_Click(item.Item, EventArgs.Empty);
		}

		/// <summary>
		/// Runs the user's part in the next modal dialog; a dialog still open afterwards is closed.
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
