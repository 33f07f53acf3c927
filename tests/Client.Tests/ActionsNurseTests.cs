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
			using (var window = new AkuzModuleTests.TestMainForm("HospitalARMSClientModule"))
			{
				window.Show();
				// a new chart takes its defaults from the lists' holder, which the window runs
				card = PatientInDivision(44);
				AkuzModuleTests.WhenModal(dialog =>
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
