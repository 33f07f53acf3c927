using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.DataAccess;
using PriteTra.Expression;
using PriteTra.Server;
using VCLib.Common;
using Xunit;
using DataObject = VCLib.SDProcessing.DataObject;
using Process = VCLib.Common.Process;
using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

namespace Client.Tests
{
	/// <summary>
	/// Issue 92 (1): Регистратура › Просмотр расписания (OpenDoRegistryForm, RegistryClientModule.DoRegistryForm) shows
	/// the clinic's REGISTRY, which the server's GetRegistryHandler builds for the window and never stores; the dialog's
	/// OK failed with «Ошибка сохранения: The object AKUZ.REGISTRY … is not in the database» and kept the window open.
	/// </summary>
	public sealed class BookingRegistryOkTests : IClassFixture<AkuzModuleTests.Database>, IDisposable
	{
		public BookingRegistryOkTests(AkuzModuleTests.Database db)
		{
			DataProvider.Current = db.Provider;
			LocalConfiguration.CurrentUser = db.User;
			LocalConfiguration.CurrentPost = db.Post;
		}

		public void Dispose()
		{
			LocalConfiguration.CurrentPost = null;
			LocalConfiguration.CurrentUser = null;
		}

		// The registrar's post works this week at a clinic whose settings the server holds. The window's server is 009's
		// registry handlers, started with the holders they read as the server program starts them (those they only look
		// up, stopped), in this process on the test database (the client's processes reach it as RemoteServer).
		[Fact]
		public void TheBookingScreensOkGivesItsRegistryBackWithNoBoxAndStoresNothing()
		{
			var lpu = AkuzModuleTests.Saved<LPU_MAIN>(LPU_MAIN._Entity, l => { l.Name.Value = "ГКБ № 3"; l.Code.Value = "103"; l.LpuCode.Value = "103"; });
			AkuzModuleTests.Saved<LPU_SETTINGS>(LPU_SETTINGS._Entity, s => { s.LpuMain = lpu; s.LpuMainCode.Value = "103"; s.RegionCode.Value = "6900000000000"; });
			var server = new Starter();
			var akuz = typeof(AKUZ.Server.GenerateNumberHandler).Assembly;
			server.AddComponent(new ComponentKey("AKUZ", "GetRegistryHandler"), akuz.GetType("AKUZ.Server.GetRegistryHandler", true));
			server.AddComponent(new ComponentKey("AKUZ", "RemoteLPUProcessHandler"), akuz.GetType("AKUZ.Server.RemoteLPUProcessHandler", true));
			server.AddComponent(LpuSettingsHolder.Key, typeof(AKUZ.Server.LpuSettingsHolder));
			server.AddComponent(PriteTra.Authentication.AuthenticationHolder.Key, typeof(PriteTra.Authentication.AuthenticationHolder), StartupType.Stopped);
			server.AddComponent(new ComponentKey("AKUZ", "RemoteLpuProcessHolder"), akuz.GetType("AKUZ.Server.RemoteLpuProcessHolder", true), StartupType.Stopped);
			server.AddComponent(AKUZ.Server.RemoteUserHolder.Key, typeof(AKUZ.Server.RemoteUserHolder), StartupType.Stopped);
			server.AddComponent(new ComponentKey("AKUZ", "InsuranceCompaniesHolder"), akuz.GetType("AKUZ.Server.InsuranceCompaniesHolder", true), StartupType.Stopped);
			server.AddComponent(PriteTra.Entities.BaseEnumHolder.Key, typeof(PriteTra.Entities.BaseEnumHolder), StartupType.Stopped);
			server.AddComponent(AKUZ.Server.WorkerHolidayHolder.Key, typeof(AKUZ.Server.WorkerHolidayHolder), StartupType.Stopped);
			server.AddComponent(VCLib.Server.Holders.ServersHolder.Key, typeof(VCLib.Server.Holders.ServersHolder), StartupType.Stopped);
			server.StartComponents();
			object shown = null;
			var answer = DialogResult.None;
			object result;
			try
			{
				using (var window = new AkuzModuleTests.TestMainForm("RegistryClientModule", new[] { typeof(LpuSettingsHolder) }))
				{
					window.Show();
					var division = AkuzModuleTests.Saved<DIVISION>(DIVISION._Entity, d => { d.IsActive.Value = true; d.Branch = AkuzModuleTests.Saved<BRANCH>(BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; }); });
					var post = AkuzModuleTests.Saved<POST>(POST._Entity, p => { p.Division = division; p.Worker = AkuzModuleTests.Saved<WORKER>(WORKER._Entity, w => w.LastName.Value = "Doktorov"); p.Speciality = AkuzModuleTests.Saved<SPECIALITY>(SPECIALITY._Entity, s => { s.Name.Value = "терапия"; s.Code.Value = "76"; }); });
					AkuzModuleTests.Saved<WORK_SCHEDULE>(WORK_SCHEDULE._Entity, w => { w.Resource = post; w.DateBegin.Value = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7)); });
					LocalConfiguration.CurrentPost = post;
					PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = new HospitalStorageFormsTests.RemoteServer();
					// the user presses the dialog's OK at once
					AkuzModuleTests.WhenModal(dialog =>
					{
						shown = dialog.Controls[0].Controls.OfType<AKUZ.Client.DoRegistryForm>().Single().DataObject;
						dialog.AcceptButton.PerformClick();
						answer = dialog.DialogResult;
					});
					var open = new Process("OpenDoRegistryForm");
					result = open.Run()[open];
					PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = null;
				}
			}
			finally
			{
				server.StopComponents();
			}
			Assert.Equal(DialogResult.OK, answer);
			Assert.Equal("терапия", ((REGISTRY_RESOURCE_GROUP)Assert.IsType<REGISTRY>(shown).RegistryResourceGroups.Cast<BaseObject>().Single()).Name.Value);
			Assert.Same(shown, result);
			Assert.Empty(new Query(REGISTRY._Entity).Run());
		}

		// Направление в другую МО with the patient flow service (ZalnovexPatientFlowService): «Записать» opens the branch's
		// schedule (SelectRemoteEntryTicketForm); a free primary ticket, whose note has an empty type field, closes it with
		// OK, and the process gives the entry of the chosen ticket (Int32.Parse of the empty type threw FormatException).
		[Fact]
		public void ChoosingAPrimaryTicketWithAnEmptyNoteGivesItsRemoteEntry()
		{
			var today = LocalConfiguration.GetDateTime().Date;
			var schedule = DataObject.GetNewInstance("schedule");
			var doctor = schedule.SetList("doctors").Add("doctor");
			doctor.SetString("doctorName", "Doktorov");
			var day = doctor.SetList("dates").Add("date");
			day.SetDateTime("cellDate", today);
			var ticket = day.SetList("cells").Add("cell");
			ticket.SetString("note", "");
			ticket.SetDateTime("cellStartDateTime", today.AddHours(10));
			var id = Guid.NewGuid();
			ticket.SetGuid("id", id);
			var choose = new Process("SelectRemoteEntryTicketProcess", new Apartment().GetInstance(REMOTE_ENTRY._Entity, true));
			choose.SetDataValue("branch", new VCLib.SDProcessing.Types.Tuple<string, string, string>("1", "Поликлиника, ГКБ № 1", "1.2.643.5.1.13.1"));
			choose.SetDataValue("specs", new List<RegistryData.SpecialityMedService> { new RegistryData.SpecialityMedService { Code = "76", Name = "терапия" } });
			ProcessOutput output;
			using (var window = new AkuzModuleTests.TestMainForm("RegistryClientModule", new[] { typeof(LpuSettingsHolder) }))
			{
				window.Show();
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = new RegistryOutpatientTests.AnsweringRunner("PFS_GetSchedule", DataObject.Serialize(schedule));
				// the registrar chooses the speciality, the doctor and today's ticket
				var user = new Timer { Interval = 300 };
				user.Tick += (s, e) =>
				{
					var form = Application.OpenForms.OfType<AKUZ.Client.SelectRemoteEntryTicketForm>().SingleOrDefault();
					if (form == null)
						return;
					user.Stop();
					((ComboBox)form.Controls.Find("SpecialitiesСomboBox", true).Single()).SelectedIndex = 0;
					((ComboBox)form.Controls.Find("SpecComboBox", true).Single()).SelectedIndex = 0;
					Application.DoEvents();
					var tickets = (ListView)form.Controls.Find("TicketsListView", true).Single();
					tickets.Items[0].Selected = true;
					typeof(ListView).GetMethod("OnItemActivate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tickets, new object[] { EventArgs.Empty });
					if (form.Visible)
						form.Close();
				};
				user.Start();
				try
				{
					output = choose.Run();
				}
				finally
				{
					user.Dispose();
					PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = null;
				}
			}
			Assert.Equal(id, Assert.IsType<LOCAL_REMOTE_ENTRY>(Assert.Single((BaseObject[])output["remoteEntries"])).TicketID.Value);
		}
	}
}
