using System;
using System.Collections.Generic;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.DataAccess;
using PriteTra.Server.Processing;
using Xunit;
using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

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
			var card = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => { p.LastName.Value = "Закрытов"; p.FIO.Value = "Закрытов Иван"; }));
			var stay = AkuzModuleTests.Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = card);
			var movement = AkuzModuleTests.Saved<MOVEMENT>(MOVEMENT._Entity, m => m.EmergencyEvent = stay);
			var divisionCard = AkuzModuleTests.Saved<MOVEMENTS_DIVISION_CARD>(MOVEMENTS_DIVISION_CARD._Entity, d => { d.Movement = movement; d.Division = db.Post.Division; });
			using (var window = new AkuzModuleTests.TestMainForm("HospitalWardClientModule"))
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
			var card = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => { p.LastName.Value = "Ошибкин"; p.FIO.Value = "Ошибкин Олег"; }));
			var stay = AkuzModuleTests.Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = card);
			// the server's handler of the deletes, which removes a case with its charts
			var deletes = (BaseHandler)Activator.CreateInstance(typeof(AKUZ.Server.CreateSchetReestrProcessHandler).Assembly.GetType("AKUZ.Server.DeleteNotifyHandler", true), true);
			ServerProcessor.Register(deletes);
			try
			{
				using (var window = new AkuzModuleTests.TestMainForm("HospitalWardClientModule"))
				{
					window.Show();
					// the chart of the stay, with its number (a new chart takes its defaults from the lists' holder, which the
					// window runs; the server lets only the statistics workspace remove a numbered case), and its division card
					var chart = AkuzModuleTests.Saved<MEDICALCARD_REGISTRATION>(MEDICALCARD_REGISTRATION._Entity, m => { m.MedCardNumber.Value = 43; m.EmergencyEvent = stay; m.Division = db.Post.Division; });
					var divisionCard = AkuzModuleTests.Saved<MOVEMENTS_DIVISION_CARD>(MOVEMENTS_DIVISION_CARD._Entity, d => { d.Movement = chart; d.Division = db.Post.Division; });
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
					AkuzModuleTests.Click(arm, action);
				}
			}
			finally
			{
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = null;
			}
		}
	}
}
