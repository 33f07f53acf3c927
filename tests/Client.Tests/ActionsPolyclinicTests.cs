using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.DataAccess;
using PriteTra.Server.Processing;
using Xunit;
using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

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
			AkuzModuleTests.Saved<VISIT_PURPOSE>(VISIT_PURPOSE._Entity, v => { v.Code.Value = 3; v.Name.Value = "Посещение"; });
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
			AkuzModuleTests.Saved<LPU_SETTINGS>(LPU_SETTINGS._Entity, l => { l.LpuMain = db.Own; l.LpuMainCode.Value = db.Own.LpuCode.Value; l.RegionCode.Value = "6900000000000"; });
			var card = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => p.LastName.Value = "Картов"));
			var entry = AkuzModuleTests.Saved<ENTRY_TO_DOCTOR_INSPECTION>(ENTRY_TO_DOCTOR_INSPECTION._Entity, e => e.AmbulanceEvent = AkuzModuleTests.Saved<AMBULANCE_EVENT>(AMBULANCE_EVENT._Entity, a => a.AmbulanceCard = card));
			using (var window = new AkuzModuleTests.TestMainForm("PolyclinicARMsClientModule", new[] { typeof(LpuSettingsHolder) }))
			{
				window.Show();
				object form = null;
				BaseObject opened = null;
				AkuzModuleTests.WhenModal(dialog =>
				{
					form = dialog.Controls[0].Controls.OfType<PriteTra.UI.Common.IForm>().Single();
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
			var card = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => p.LastName.Value = "Мониторова"));
			var pregnancy = AkuzModuleTests.Saved<PREGNANT_DISPANSERISATION>(PREGNANT_DISPANSERISATION._Entity, d => d.AmbulanceCard = card);
			var record = AkuzModuleTests.Saved<MONITORED_PREGNANT_RECORDS>(MONITORED_PREGNANT_RECORDS._Entity, r => { r.PregnantDispanserisation = pregnancy; r.RecordDate.Value = day.AddDays(-3); });
			using (var window = new AkuzModuleTests.TestMainForm("PolyclinicARMsClientModule", new[] { typeof(LpuSettingsHolder) }))
			{
				window.Show();
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = new ServerProcessor();
				Click(typeof(AKUZ.Client.TakePregnantFromMonitoringAction), new Apartment().GetInstance(PREGNANT_DISPANSERISATION._Entity, pregnancy.PrimaryKey), day);
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = null;
			}
			var stored = (MONITORED_PREGNANT_RECORDS)new Apartment().GetInstance(MONITORED_PREGNANT_RECORDS._Entity, record.PrimaryKey);
			Assert.Equal(day, stored.DateOut.Value);
		}

		// A record of a patient whose two closed cases were both sent in the register's bills: the choice of the case
		// (RecentOutcomesForm, as ArmExtension opens it) greys both out, so neither takes a repeat visit.
		[Fact]
		public void EveryBilledCaseIsGreyedOutInTheChoiceOfTheCase()
		{
			var today = DateTime.Today;
			var post = AkuzModuleTests.Saved<POST>(POST._Entity, p => { p.Division = db.Post.Division; p.Speciality = AkuzModuleTests.Saved<SPECIALITY>(SPECIALITY._Entity, s => s.Name.Value = "Терапия"); });
			var card = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => p.LastName.Value = "Счетов"));
			var cases = new List<BaseObject>();
			for (var day = 1; day <= 2; day++)
			{
				var visit = AkuzModuleTests.Saved<AMBULANCE_EVENT>(AMBULANCE_EVENT._Entity, a => a.AmbulanceCard = card);
				var outcome = AkuzModuleTests.Saved<OUTCOME_OF_INSPECTION>(OUTCOME_OF_INSPECTION._Entity, o => { o.AmbulanceCard = card; o.AmbulanceEvent = visit; o.Post = post; o.PostingDate.Value = today.AddDays(-day); o.MKBCode.Value = "J06.9"; });
				var examination = AkuzModuleTests.Saved<MEDICAL_EXAMINATION>(MEDICAL_EXAMINATION._Entity, m => { m.AmbulanceCard = card; m.AmbulanceEvent = visit; m.ExaminationDate.Value = today.AddDays(-day); });
				cases.Add(AkuzModuleTests.Saved<MEDICAL_EXAMINATION_DATA>(MEDICAL_EXAMINATION_DATA._Entity, d => { d.AmbulanceEvent = visit; d.SetAttribute(MEDICAL_EPISODE.sipPost, post); d.OutcomeRecord = outcome; d.LastMedicalExamination = examination; d.DateIn.Value = today.AddDays(-day); }));
				AkuzModuleTests.Saved<SCHET_SLUCH>(SCHET_SLUCH._Entity, s => s.Event.Value = outcome.MedicalRecordID.Value);
			}
			using (var window = new AkuzModuleTests.TestMainForm("PolyclinicARMsClientModule", new[] { typeof(LpuSettingsHolder) }))
			{
				window.Show();
				var form = new AKUZ.Client.RecentOutcomesForm(cases.Select(c => new Apartment().GetInstance(MEDICAL_EXAMINATION_DATA._Entity, c.PrimaryKey)).ToList()) { DataObject = card, CurrentDate = today, CurrentPost = post };
				List<Button> buttons = null;
				AkuzModuleTests.WhenModal(dialog =>
				{
					// the first button makes a new case
					buttons = form.Controls.Find("ButtonsPanel", true).Single().Controls.OfType<Button>().Where(b => b.Name != "button0").ToList();
					dialog.DialogResult = DialogResult.Cancel;
				});
				PriteTra.Processes.UI.OpenFormProcess.Create(form, true, "DistrictDoctorPolyclinicWorkspace", null).Run();
				Assert.Equal(2, buttons.Count);
				Assert.All(buttons, b => Assert.Null(b.Tag));
			}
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
				AkuzModuleTests.Click(arm, actionType);
				arm.SelectPattern.Dispose();
			}
		}
	}
}
