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
	/// The action buttons of the admission department's ARM «ПДО» and of the ARM «Стол справок», clicked through the
	/// workspace's own form (ARMMainForm.Action_Click) with its pattern and a selected object, for the user at a post of
	/// AkuzModuleTests' institution; a message box shown fails the test.
	/// </summary>
	public sealed class ActionsReceptionTests : IClassFixture<AkuzModuleTests.Database>, IDisposable
	{
		private readonly AkuzModuleTests.Database db;

		public ActionsReceptionTests(AkuzModuleTests.Database db)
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

		// АРМ «ПДО» › Обратившиеся › «Принять нового пациента»: the card's search of a new hospital case opens, for the
		// workspace's admission division and post.
		[Fact]
		public void TakeNewPatientOpensTheCardSearchForTheWorkspacesDivision()
		{
			AKUZ.Client.FirstStepForm search = null;
			using (var window = new TestMainForm("HospitalWardClientModule"))
			using (var arm = Workspace("АРМ \"ПДО\"", "ReceptionWorkSpace", "Обратившиеся", typeof(AKUZ.Client.IncomingPatientPattern)))
			{
				window.Show();
				WhenModal(dialog =>
				{
					search = dialog.Controls.OfType<AKUZ.Client.FirstStepForm>().Single();
					((PriteTra.UI.Common.IForm)search).Closing(true);
					dialog.DialogResult = DialogResult.Cancel;
				});
				Click(arm, typeof(AKUZ.Client.TakeNewPatientAction));
			}
			Assert.NotNull(search);
			Assert.Equal(db.Post.Division.PrimaryKey, search.AdmissionDivision.PrimaryKey);
			Assert.Equal(db.Post.PrimaryKey, search.CustomPost.PrimaryKey);
		}

		// АРМ «Стол справок» › Активные пропуска › a pass not handed back › «Закрыть пропуск»: the pass is stored as handed
		// back («сдан»).
		[Fact]
		public void ClosingAPassStoresItsReturn()
		{
			// a visitor's pass of today to a patient admitted to the user's division
			var card = Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(PATIENT._Entity, p => { p.LastName.Value = "Лежащева"; p.FIO.Value = "Лежащева Анна"; }));
			var stay = Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = card);
			var chart = Saved<MEDICALCARD_REGISTRATION>(MEDICALCARD_REGISTRATION._Entity, m => { m.MedCardNumber.Value = 43; m.EmergencyEvent = stay; m.Division = db.Post.Division; });
			var pass = Saved<PERMISSION_HISTORY>(PERMISSION_HISTORY._Entity, p => { p.PostingDate.Value = LocalConfiguration.GetDateTime(); p.Fio.Value = "Лежащев Иван"; p.MedicalcardRegistration = chart; p.Division = db.Post.Division; });
			using (var window = new TestMainForm("TableOfInquiriesClientModule"))
			using (var arm = Workspace("АРМ \"Стол справок\"", "TableOfInquinieWorkSpace", "Активные пропуска", typeof(AKUZ.Client.ActiveMedPassedPattern)))
			{
				window.Show();
				arm.SelectedObject = new Apartment().GetInstance(PERMISSION_HISTORY._Entity, pass.PrimaryKey);
				Click(arm, typeof(AKUZ.Client.CloseMedPassAction));
			}
			var stored = (PERMISSION_HISTORY)new Apartment().GetInstance(PERMISSION_HISTORY._Entity, pass.PrimaryKey);
			Assert.False(stored.ReturnPermissionDateTime.IsNull);
		}

		/// <summary>
		/// The workspace's form on the user's division, post and today, opened as its process's form
		/// (HospitalArmCreator.OpenArm: in the context of its process's name), with its tab chosen (Pattern_Click).
		/// </summary>
		private AKUZ.Client.ARMMainForm Workspace(string name, string context, string tab, Type pattern)
		{
			var arm = new AKUZ.Client.ARMMainForm(name, new List<AKUZ.Client.PatternARM> { new AKUZ.Client.PatternARM(tab, pattern) }, pattern.Name, context) { Context = context };
			arm.ArmData = new Dictionary<string, object>
			{
				{ "CurrentDate", LocalConfiguration.GetDateTime().Date },
				{ "CurrentDivision", db.Post.Division },
				{ "CurrentPost", db.Post }
			};
			var button = arm.Controls.Find(pattern.Name, true).OfType<Button>().Single();
			typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
			return arm;
		}

		/// <summary>A click on the workspace's button of the action.</summary>
		private static void Click(AKUZ.Client.ARMMainForm arm, Type action)
		{
			var item = new AKUZ.Client.UpperMenuActions.ActionItem { Type = action };
			item.Item.Tag = item;
			arm.Action_Click(item.Item, EventArgs.Empty);
		}

		/// <summary>
		/// Runs the user's part on the next modal dialog; the dialog and the message boxes it shows are closed after it.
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
