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
	/// The hospital's forms, the storage's write-off and the high-tech care case, each through the module of 001 that opens it, loaded alone in a
	/// main window for the user at a post of AkuzModuleTests' institution; a message box shown fails the test.
	/// </summary>
	public sealed class HospitalStorageFormsTests : IClassFixture<AkuzModuleTests.Database>, IDisposable
	{
		private readonly AkuzModuleTests.Database db;

		public HospitalStorageFormsTests(AkuzModuleTests.Database db)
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

		// High-tech care: Создать in a list of the cases opens a new case in its form, which shows its patient and status.
		[Fact]
		public void NewHighTechCareCaseOpensInItsForm()
		{
			using (var window = new TestMainForm("AkuzVmpClientModule", "Polyclinic"))
			{
				window.Show();
				Control form = null;
				WhenModal(dialog =>
				{
					form = dialog.Controls[0].Controls.OfType<VMP.Client.VmpEventForm>().Single();
					((PriteTra.UI.Common.IForm)form).Closing(false);
					dialog.DialogResult = DialogResult.Cancel;
				});
				PriteTra.Processes.UI.OpenFormProcess.Run(VMP.Entities.VMP_EVENT.GetInstance(true), true, VMP.Client.VmpClientModule.Context);
				Assert.NotNull(form);
			}
		}

		// Ввод данных › Статистика в стационаре › Учет перемещений больных по отделениям: the operator enters a patient's
		// transfer from the user's division to another, which OK stores; the form opens again for the next entry.
		[Fact]
		public void OperatorEntersATransferToAnotherDivision()
		{
			MOVEMENTS_DIVISION entered = null;
			DIVISION other;
			BaseObject chart;
			using (var window = new TestMainForm("HospitalOperatorClientModule"))
			{
				window.Show();
				// a new chart takes its defaults from the lists' holder, which the window runs
				other = Saved<DIVISION>(DIVISION._Entity, d => { d.Branch = db.Post.Division.Branch; d.Name.Value = "Хирургическое"; });
				chart = Saved<MEDICALCARD_REGISTRATION>(MEDICALCARD_REGISTRATION._Entity, m => { m.MedCardNumber.Value = 41; m.Division = db.Post.Division; });
				WhenModal(dialog =>
				{
					var form = dialog.Controls[0].Controls.OfType<AKUZ.Client.MovementsDivisionOperatorForm>().Single();
					entered = (MOVEMENTS_DIVISION)form.DataObjectAtPath;
					var card = (MOVEMENTS_CARD)entered.MovementsCards.AddNewChild();
					card.MovementType.Value = MOVEMENTS_CARD._MovementType._2;
					card.StepsNumber.Value = 1;
					card.MedicalcardRegistration = (MEDICALCARD_REGISTRATION)card.Apartment.GetInstance(MEDICALCARD_REGISTRATION._Entity, chart.PrimaryKey);
					card.Division = (DIVISION)card.Apartment.GetInstance(DIVISION._Entity, other.PrimaryKey);
					form.SetDirty();
					// OK; the next entry is cancelled
					WhenModal(next => next.DialogResult = DialogResult.Cancel);
					dialog.GetType().GetMethod("Accept", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, null);
				});
				new Process("MovementsDivisionOperator").Run();
			}
			Assert.NotNull(entered);
			var stored = (MOVEMENTS_DIVISION)new Apartment().GetInstance(MOVEMENTS_DIVISION._Entity, entered.PrimaryKey);
			Assert.Equal(db.Post.Division.PrimaryKey, stored.Division.PrimaryKey);
			var transfer = Assert.IsType<MOVEMENTS_CARD>(Assert.Single(stored.MovementsCards.Cast<object>()));
			Assert.Equal(other.PrimaryKey, transfer.Division.PrimaryKey);
			Assert.Equal(chart.PrimaryKey, transfer.MedicalcardRegistration.PrimaryKey);
		}

		// Стационар › Приемный покой › Поступившие в приемное отделение: the charts of the patients admitted today.
		[Fact]
		public void AdmittedTodayAreListed()
		{
			using (var window = new TestMainForm("HospitalWardClientModule"))
			{
				window.Show();
				var card = Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(PATIENT._Entity, p => { p.LastName.Value = "Поступов"; p.FIO.Value = "Поступов Петр"; }));
				var stay = Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = card);
				Saved<MEDICALCARD_REGISTRATION>(MEDICALCARD_REGISTRATION._Entity, m => { m.MedCardNumber.Value = 42; m.EmergencyEvent = stay; m.Division = db.Post.Division; m.MovementDate.Value = LocalConfiguration.GetDateTime(); });
				new Process("PatientList").Run();
				Application.DoEvents();
				var form = Assert.IsType<AKUZ.Client.AdmittedToHospitalForm>(window.OpenForms.Single());
				var rows = ((ListView)form.Controls.Find("PatientsListView", true).Single()).Items.Cast<ListViewItem>();
				Assert.Contains(rows, r => r.Text == "42" && r.SubItems[1].Text == "Поступов Петр");
			}
		}

		// АРМ врача отделения: an action button of the workspace runs its action (ARMMainForm.Action_Click).
		[Fact]
		public void AWorkspaceActionButtonRunsItsAction()
		{
			using (var window = new TestMainForm("HospitalWardClientModule"))
			{
				window.Show();
				using (var arm = new AKUZ.Client.ARMMainForm("АРМ врача отделения", new List<AKUZ.Client.PatternARM>(), null, "HospitalArm"))
				{
					var action = new AKUZ.Client.UpperMenuActions.ActionItem { Type = typeof(AKUZ.Client.StatisticalCardAction) };
					action.Item.Tag = action;
					arm.Action_Click(action.Item, EventArgs.Empty);
				}
			}
		}

		// АРМ врача отделения › a patient › the doctor's diary (CreateArmDataForm.DoctorDiaryForm): an action button of the
		// data-form workspace runs its action (ArmDataForm.Action_Click).
		[Fact]
		public void ADataFormWorkspaceActionButtonRunsItsAction()
		{
			using (var window = new TestMainForm("HospitalWardClientModule"))
			{
				window.Show();
				using (var arm = new AKUZ.Client.ArmDataForm("Дневник врача", new List<AKUZ.Client.PatternARM>(), null))
				{
					var action = new AKUZ.Client.UpperMenuActions.ActionItem { Type = typeof(AKUZ.Client.TakePatientResponsibilityDataFormAction) };
					action.Item.Tag = action;
					arm.Action_Click(action.Item, EventArgs.Empty);
				}
			}
		}

		// Складской учет › Накладные: an invoice item's goods are shown by the name the goods' lists show (CDisplayName).
		[Fact]
		public void TheGoodsAreShownByTheirDisplayName()
		{
			var goods = (PHARM.Entities.BILL_OF_GOODS)new Apartment().GetInstance(PHARM.Entities.BILL_OF_GOODS._Entity, true);
			goods.CDisplayName.Value = "Paracetamol 500 mg";
			Assert.Equal("Paracetamol 500 mg", goods.DisplayName);
		}

		// Storage: the drugs given for a hospital service out of the user's storage become the items of a write-off on
		// the patient when the invoice's Заполнить collects the day's.
		[Fact]
		public void PatientWriteOffIsFilledWithTheDrugsGivenForTheDaysService()
		{
			var storage = Saved<STOR.Entities.STORAGE>(STOR.Entities.STORAGE._Entity, s => { s.Mark.Value = false; s.AutomaticWritingOff.Value = false; });
			Saved<STOR.Entities.USER_STORAGE_LINK>(STOR.Entities.USER_STORAGE_LINK._Entity, l => { l.Storage = storage; l.Users = db.User; });
			Saved<STOR.Entities.MARK_SCHEMES>(STOR.Entities.MARK_SCHEMES._Entity, m => { m.MarkSchemesID.Value = STOR.Client.StorageClientModule.MarkSchemeDefault; m.Code.Value = STOR.Client.StorageClientModule.MarkSchemeDefault; });
			var goods = Saved<PHARM.Entities.BILL_OF_GOODS>(PHARM.Entities.BILL_OF_GOODS._Entity, g => g.OtherID.Value = 500);
			Saved<STOR.Entities.REMAINS>(STOR.Entities.REMAINS._Entity, r => { r.Storage = storage; r.BillOfGoods = goods; r.Amount.Value = 10m; r.Price.Value = 2m; });
			var day = new DateTime(2026, 12, 16);
			var card = Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(PATIENT._Entity, p => p.LastName.Value = "Списанов"));
			// the service of the patient's case (AMBULANCE_RECORD's rule: a record has its event)
			var service = Saved<HOSPITAL_SERVICE>(HOSPITAL_SERVICE._Entity, h => { h.AmbulanceCard = card; h.AmbulanceEvent = Saved<AMBULANCE_EVENT>(AMBULANCE_EVENT._Entity, e => e.AmbulanceCard = card); h.Post = db.Post; h.PostingDate.Value = day; });
			// the server's storage holder, which cleans and posts invoices
			var holder = (BaseHandler)Activator.CreateInstance(typeof(AKUZ.Server.CreateSchetReestrProcessHandler).Assembly.GetType("AKUZ.Server.Holders.AKUZStorageProcessHolder", true), true);
			ServerProcessor.Register(holder);
			using (var window = new TestMainForm("AKUZStorageClientModule", "WriteOffHospitalServices"))
			{
				window.Show();
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = new ServerProcessor();
				// AdditionalHospitalServicesForm's write-off: the rows of the storage's remains, of which the nurse gives one
				WhenModal(dialog =>
				{
					var form = dialog.Controls[0].Controls.OfType<AKUZ.Client.PatientAppointmetExecutionForm>().Single();
					var given = (PATIENT_APPOINTMENT_EXECUTION)((PriteTra.Common.Collections.ChildList)form.DataObjectAtPath.GetAttribute(new PriteTra.Expression.Path(HOSPITAL_SERVICE.sicPatientAppointmentExecutions))).Cast<object>().Single();
					given.Amount.Value = 1m;
					// OK
					dialog.GetType().GetMethod("Accept", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, null);
				});
				var open = PriteTra.Processes.UI.OpenFormProcess.Create(HOSPITAL_SERVICE.GetInstance(service.PrimaryKey), true, "WriteOffPatientContext", null, null);
				open.SetParameterValue("DatePath", new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.siaPostingDate));
				open.SetParameterValue("ItemsPath", new PriteTra.Expression.Path(HOSPITAL_SERVICE.sicPatientAppointmentExecutions));
				open.SetParameterValue("PatientPath", new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));
				open.Run();

				// Складской учет › Накладные › Списание на пациента › Создать, the day, Заполнить
				var invoice = INVOICE_WRITE_OFF_ON_PATIENT.GetInstance(true);
				PriteTra.Processes.UI.OpenFormProcess.Run(invoice);
				var invoiceForm = Assert.IsType<AKUZ.Client.InvoiceWriteOffOnPatientForm>(window.OpenForms.Single());
				Application.DoEvents();
				invoice.Date.Value = day;
				((Button)invoiceForm.Controls.Find("FindDrugsButton", true).Single()).PerformClick();
				Application.DoEvents();
				var stored = INVOICE_WRITE_OFF_ON_PATIENT.GetInstance(invoice.PrimaryKey, new Apartment());
				var item = Assert.IsType<STOR.Entities.INVOICE_ITEM>(Assert.Single(stored.InvoiceItems.Cast<object>()));
				Assert.Equal(1m, item.Amount.Value);
				Assert.Equal(goods.PrimaryKey, item.BillOfGoods.PrimaryKey);
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = null;
			}
			ServerProcessor.Unregister(holder);
		}

		// Списание на пациента: Заполнить stores a copy of the invoice with the day's item through the server, and the
		// form's OK then stores the invoice again with that item (the item was inserted twice: pk_t_element).
		// Issue 63: the stored invoice opened and filled again (twice), on a storage without automatic writing off, makes its item
		// anew from the same drug given, which is kept (the refill's clean deleted it with the old item).
		[Fact]
		public void PatientWriteOffFilledIsStoredByItsOKAndFilledAgainFromTheSameDrugs()
		{
			// the user's storage (the other write-off's, when it ran first)
			var link = new PriteTra.Expression.Query(STOR.Entities.USER_STORAGE_LINK._Entity).Run().Cast<STOR.Entities.USER_STORAGE_LINK>().FirstOrDefault();
			var storage = link != null ? link.Storage : Saved<STOR.Entities.STORAGE>(STOR.Entities.STORAGE._Entity, s => { s.Mark.Value = false; s.AutomaticWritingOff.Value = false; });
			if (link == null)
				Saved<STOR.Entities.USER_STORAGE_LINK>(STOR.Entities.USER_STORAGE_LINK._Entity, l => { l.Storage = storage; l.Users = db.User; });
			if (new PriteTra.Expression.Query(STOR.Entities.MARK_SCHEMES._Entity).Run().Count == 0)
				Saved<STOR.Entities.MARK_SCHEMES>(STOR.Entities.MARK_SCHEMES._Entity, m => { m.MarkSchemesID.Value = STOR.Client.StorageClientModule.MarkSchemeDefault; m.Code.Value = STOR.Client.StorageClientModule.MarkSchemeDefault; });
			var goods = Saved<PHARM.Entities.BILL_OF_GOODS>(PHARM.Entities.BILL_OF_GOODS._Entity, g => g.OtherID.Value = 501);
			var remains = Saved<STOR.Entities.REMAINS>(STOR.Entities.REMAINS._Entity, r => { r.Storage = storage; r.BillOfGoods = goods; r.Amount.Value = 10m; r.Price.Value = 2m; });
			var day = new DateTime(2026, 12, 17);
			var card = Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(PATIENT._Entity, p => p.LastName.Value = "Списанова"));
			var service = Saved<HOSPITAL_SERVICE>(HOSPITAL_SERVICE._Entity, h => { h.AmbulanceCard = card; h.Post = db.Post; h.PostingDate.Value = day; });
			var given = Saved<PATIENT_APPOINTMENT_EXECUTION>(PATIENT_APPOINTMENT_EXECUTION._Entity, x => { x.HospitalService = service; x.Remains = remains; x.Amount.Value = 2m; });
			var holder = (BaseHandler)Activator.CreateInstance(typeof(AKUZ.Server.CreateSchetReestrProcessHandler).Assembly.GetType("AKUZ.Server.Holders.AKUZStorageProcessHolder", true), true);
			ServerProcessor.Register(holder);
			try
			{
				using (var window = new TestMainForm("AKUZStorageClientModule", "WriteOffHospitalServices"))
				{
					window.Show();
					PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = new RemoteServer();
					var invoice = INVOICE_WRITE_OFF_ON_PATIENT.GetInstance(true);
					PriteTra.Processes.UI.OpenFormProcess.Run(invoice);
					var form = Assert.IsType<AKUZ.Client.InvoiceWriteOffOnPatientForm>(window.OpenForms.Single());
					Application.DoEvents();
					invoice.Date.Value = day;
					((Button)form.Controls.Find("FindDrugsButton", true).Single()).PerformClick();
					Application.DoEvents();
					Assert.True(form.DoSave());
					window.CloseActiveForm();
					// Открыть the stored invoice › Заполнить › Сохранить
					PriteTra.Processes.UI.OpenFormProcess.Run(INVOICE_WRITE_OFF_ON_PATIENT.GetInstance(invoice.PrimaryKey, new Apartment()));
					form = Assert.IsType<AKUZ.Client.InvoiceWriteOffOnPatientForm>(window.OpenForms.Single());
					Application.DoEvents();
					((Button)form.Controls.Find("FindDrugsButton", true).Single()).PerformClick();
					Application.DoEvents();
					Assert.True(form.DoSave());
					// and again in the same form, whose invoice still holds the items it opened with
					((Button)form.Controls.Find("FindDrugsButton", true).Single()).PerformClick();
					Application.DoEvents();
					Assert.True(form.DoSave());
					PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = null;
				}
			}
			finally
			{
				ServerProcessor.Unregister(holder);
			}
			var stored = INVOICE_WRITE_OFF_ON_PATIENT.GetInstance(new PriteTra.Expression.Query(INVOICE_WRITE_OFF_ON_PATIENT._Entity, new PriteTra.Expression.Criterion(STOR.Entities.STORAGE_INVOICE.siaDate, new PriteTra.Expression.ConstOperand(day))).Run().Cast<BaseObject>().Single().PrimaryKey, new Apartment());
			var item = Assert.IsType<STOR.Entities.INVOICE_ITEM>(Assert.Single(stored.InvoiceItems.Cast<object>()));
			Assert.Equal(2m, item.Amount.Value);
			Assert.Equal(given.PrimaryKey, ((BaseObject)Assert.Single(item.PatientDrugDeliverys.Cast<object>())).PrimaryKey);
		}

		/// <summary>
		/// The server as the client reaches it over .NET Remoting: the process and its output go as copies.
		/// </summary>
		internal sealed class RemoteServer : IProcessRunner
		{
			public ProcessOutput Run(Process process)
			{
				var client = Process.Runner;
				Process.Runner = new ServerProcessor();
				try
				{
					return Copy(Process.Runner.Run(Copy(process)));
				}
				finally
				{
					Process.Runner = client;
				}
			}

			private static T Copy<T>(T value)
			{
				var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
				using (var stream = new System.IO.MemoryStream())
				{
					formatter.Serialize(stream, value);
					stream.Position = 0;
					return (T)formatter.Deserialize(stream);
				}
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
