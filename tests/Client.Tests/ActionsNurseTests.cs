using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.DataAccess;
using Xunit;
using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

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
			using (var window = new AkuzModuleTests.TestMainForm("HospitalARMSClientModule"))
			{
				window.Show();
				// a new chart takes its defaults from the lists' holder, which the window runs
				card = PatientInDivision(43);
				AkuzModuleTests.WhenModal(dialog =>
				{
					opened = dialog.Controls[0].Controls.OfType<AKUZ.Client.NewTemperatureListForm>().Single();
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
			using (var window = new AkuzModuleTests.TestMainForm("HospitalARMSClientModule"))
			{
				window.Show();
				// a new chart takes its defaults from the lists' holder, which the window runs
				card = PatientInDivision(44);
				AkuzModuleTests.WhenModal(dialog =>
				{
					opened = dialog.Controls[0].Controls.OfType<AKUZ.Client.HospitalListDestExecuteForm>().Single();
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

		// «Поступающие пациенты» lists the patients admitted into the division today and yesterday (a chart with no
		// division card yet).
		[Fact]
		public void PatientsAdmittedTodayAndYesterdayAreIncoming()
		{
			using (var window = new AkuzModuleTests.TestMainForm("HospitalARMSClientModule"))
			{
				window.Show();
				// a new chart takes its defaults from the lists' holder, which the window runs
				var today = Admitted(46, LocalConfiguration.GetDateTime().Date);
				var yesterday = Admitted(47, LocalConfiguration.GetDateTime().Date.AddDays(-1));
				var pattern = Incoming();
				var listed = pattern.NetGrid.Rows.Cast<VCLib.WinForms.Controls.NetGrid.iGRow>().Select(r => r.Tag).OfType<MOVEMENT>().Select(m => m.PrimaryKey).ToList();
				Assert.Contains(today.PrimaryKey, listed);
				Assert.Contains(yesterday.PrimaryKey, listed);
				pattern.ARMMainForm.Dispose();
			}
		}

		// «Поступающие пациенты» › a transfer row (a card of the case sent to this division today) › double click
		// (TakePatientInDivisionAction), OK: the new card is on the bed profile the transfer sends the patient to.
		[Fact]
		public void APatientTakenFromATransferIsOnItsBedProfile()
		{
			// the card's form reads the settings of the post's institution
			AkuzModuleTests.Saved<LPU_SETTINGS>(LPU_SETTINGS._Entity, l => { l.LpuMain = db.Own; l.LpuMainCode.Value = db.Own.LpuCode.Value; });
			MOVEMENTS_DIVISION_CARD transfer, taken = null;
			using (var window = new AkuzModuleTests.TestMainForm("HospitalARMSClientModule", new[] { typeof(LpuSettingsHolder) }))
			{
				window.Show();
				var chart = Admitted(48, LocalConfiguration.GetDateTime().Date.AddDays(-3));
				transfer = AkuzModuleTests.Saved<MOVEMENTS_DIVISION_CARD>(MOVEMENTS_DIVISION_CARD._Entity, d =>
				{
					d.Movement = chart;
					d.AmbulanceEvent = chart.EmergencyEvent;
					d.Division = db.Post.Division;
					d.DateIn.Value = d.RealDateIn.Value = chart.MovementDate.Value;
					d.DateOut.Value = LocalConfiguration.GetDateTime().Date;
					d.MovementTypeOut.Value = MOVEMENTS_DIVISION_CARD.MovementTypeOutEnum.OtdelenieReanimationGV;
					d.DivisionTo = db.Post.Division;
					d.StructureBedTo = AkuzModuleTests.Saved<STRUCTURE_BED>(STRUCTURE_BED._Entity, b => b.Name.Value = "Кардиологические");
				});
				var pattern = (AKUZ.Client.IncomingPatientInDivisionPattern)Incoming();
				// the transfer's row chosen (the list's row of the card)
				pattern.SelectedObject = new Apartment().GetInstance(MOVEMENTS_DIVISION_CARD._Entity, transfer.PrimaryKey);
				AkuzModuleTests.WhenModal(dialog =>
				{
					taken = (MOVEMENTS_DIVISION_CARD)((PriteTra.UI.Common.IForm)dialog.Controls[0].Controls.OfType<Control>().Single(c => c is PriteTra.UI.Common.IForm)).Data;
					dialog.GetType().GetMethod("Accept", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, null);
				});
				pattern.ListView1_DoubleClick(pattern.NetGrid, EventArgs.Empty);
				pattern.ARMMainForm.Dispose();
			}
			Assert.Equal(transfer.StructureBedTo.PrimaryKey, ((MOVEMENTS_DIVISION_CARD)new Apartment().GetInstance(MOVEMENTS_DIVISION_CARD._Entity, taken.PrimaryKey)).StructureBed?.PrimaryKey);
		}

		/// <summary>
		/// A patient's case and its chart, admitted into the user's division on the day, as the server stores them.
		/// </summary>
		private MEDICALCARD_REGISTRATION Admitted(int chartNumber, DateTime day)
		{
			var ambulanceCard = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => { p.FIO.Value = "Поступающев Иван"; p.Birthday.Value = new DateTime(1960, 1, 1); }));
			var stay = AkuzModuleTests.Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => { e.AmbulanceCard = ambulanceCard; e.EventDate.Value = day; });
			return AkuzModuleTests.Saved<MEDICALCARD_REGISTRATION>(MEDICALCARD_REGISTRATION._Entity, m => { m.MedCardNumber.Value = chartNumber; m.EmergencyEvent = stay; m.Division = db.Post.Division; m.MovementDate.Value = day; });
		}

		/// <summary>
		/// The nurse's workspace on its tab «Поступающие пациенты» (with its action «Принять пациента», which a row's double
		/// click runs), at the user's post and division, today: the tab's list.
		/// </summary>
		private AKUZ.Client.MainPattern Incoming()
		{
			var tab = new AKUZ.Client.PatternARM("Поступающие пациенты", typeof(AKUZ.Client.IncomingPatientInDivisionPattern));
			tab.Add(new AKUZ.Client.ActionGroupARM("Действия") { new AKUZ.Client.ActionARM(typeof(AKUZ.Client.TakePatientInDivisionAction)) });
			var arm = new AKUZ.Client.ARMMainForm("АРМ \"Сестринский пост\"", new List<AKUZ.Client.PatternARM> { tab }, tab.Type.Name, "DivisionNurseWorkSpace") { Context = "DivisionNurseWorkSpace" };
			arm.ArmData = new Dictionary<string, object> { { "CurrentDate", LocalConfiguration.GetDateTime().Date }, { "CurrentPost", db.Post }, { "CurrentDivision", db.Post.Division } };
			var button = arm.Controls.Find(tab.Type.Name, true).OfType<Button>().Single();
			typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
			return arm.SelectPattern;
		}

		/// <summary>
		/// A patient lying in the user's division: the case, its chart and the chart's division card, as the server stores them.
		/// </summary>
		private MOVEMENTS_DIVISION_CARD PatientInDivision(int chartNumber)
		{
			var ambulanceCard = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => { p.LastName.Value = "Лежащев"; p.FIO.Value = "Лежащев Иван"; }));
			var stay = AkuzModuleTests.Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = ambulanceCard);
			var chart = AkuzModuleTests.Saved<MEDICALCARD_REGISTRATION>(MEDICALCARD_REGISTRATION._Entity, m => { m.MedCardNumber.Value = chartNumber; m.EmergencyEvent = stay; m.Division = db.Post.Division; m.MovementDate.Value = LocalConfiguration.GetDateTime(); });
			var card = AkuzModuleTests.Saved<MOVEMENTS_DIVISION_CARD>(MOVEMENTS_DIVISION_CARD._Entity, d => { d.Movement = chart; d.Division = db.Post.Division; d.AmbulanceCard = ambulanceCard; d.AmbulanceEvent = stay; d.DateIn.Value = LocalConfiguration.GetDateTime().Date; d.RealDateIn.Value = LocalConfiguration.GetDateTime(); });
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
				AkuzModuleTests.Click(arm, action);
			}
		}
	}
}
