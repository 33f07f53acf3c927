using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.DataAccess;
using Xunit;
using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

namespace Client.Tests
{
	/// <summary>
	/// The action buttons of the hospital's workspaces that open a patient's documents (sick-leave certificates, the
	/// newborn's passport), clicked in the workspace (ARMMainForm.Action_Click) with a patient selected, for the user
	/// at a post of AkuzModuleTests' institution; a message box shown fails the test.
	/// </summary>
	public sealed class ActionsDocumentsTests : IClassFixture<AkuzModuleTests.Database>, IDisposable
	{
		private readonly AkuzModuleTests.Database db;

		public ActionsDocumentsTests(AkuzModuleTests.Database db)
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

		// АРМ врача отделения › a patient lying in the division › Действия › the sick-leave certificates: the form that
		// lists and makes the certificates of the patient's chart opens with that chart.
		[Fact]
		public void SickLeaveCertificatesOpenWithThePatientsChart()
		{
			using (var window = new AkuzModuleTests.TestMainForm("HospitalOperatorClientModule"))
			{
				window.Show();
				// a new chart takes its defaults from the lists' holder, which the window runs
				var chart = Chart(44, "Листков Лев");
				var card = AkuzModuleTests.Saved<MOVEMENTS_DIVISION_CARD>(MOVEMENTS_DIVISION_CARD._Entity, c => { c.Movement = chart; c.Division = db.Post.Division; c.DateIn.Value = LocalConfiguration.GetDateTime(); });
				MOVEMENT shown = null;
				AkuzModuleTests.WhenModal(dialog =>
				{
					var form = dialog.Controls[0].Controls.OfType<AKUZ.Client.AddHospitalMedicalCertificateForm>().Single();
					shown = form.Event;
					dialog.DialogResult = DialogResult.Cancel;
				});
				Click(typeof(AKUZ.Client.MedicalCertificatesAction), card);
				Assert.NotNull(shown);
				Assert.Equal(chart.PrimaryKey, shown.PrimaryKey);
			}
		}

		// АРМ врача отделения › Новорожденные › a newborn › the newborn's passport: a child without one gets its
		// development history, of the mother's case and the child's division, filled from the child, in its form.
		[Fact]
		public void NewbornPassportOpensForTheSelectedChild()
		{
			using (var window = new AkuzModuleTests.TestMainForm("HospitalOperatorClientModule"))
			{
				window.Show();
				var chart = Chart(45, "Роженцева Анна");
				var child = AkuzModuleTests.Saved<CHILD_REGISTRATION>(CHILD_REGISTRATION._Entity, c =>
				{
					c.EmergencyEvent = chart.EmergencyEvent;
					c.MedicalcardRegistration = chart;
					c.Division = db.Post.Division;
					c.Weight.Value = 3400;
					c.DataBurn.Value = new DateTime(2026, 12, 16);
					c.TimeBurn.Value = new DateTime(2000, 1, 1, 9, 30, 0);
				});
				NEWBORN_DEVELOPMENT_HISTORY shown = null;
				AkuzModuleTests.WhenModal(dialog =>
				{
					var form = dialog.Controls[0].Controls.OfType<AKUZ.Client.NewbornDevelopmentHistoryForm>().Single();
					shown = (NEWBORN_DEVELOPMENT_HISTORY)form.DataObjectAtPath;
					dialog.DialogResult = DialogResult.Cancel;
				});
				Click(typeof(AKUZ.Client.AddNewbornPassportAction), child);
				Assert.NotNull(shown);
				Assert.Equal(chart.EmergencyEvent.PrimaryKey, shown.AmbulanceEvent.PrimaryKey);
				Assert.Equal(db.Post.Division.PrimaryKey, shown.Division.PrimaryKey);
				Assert.Equal(3400, shown.Weight.Value);
			}
		}

		/// <summary>
		/// A patient's hospital chart (the case of the patient's card) in the user's division.
		/// </summary>
		private MEDICALCARD_REGISTRATION Chart(int number, string name)
		{
			var patientCard = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => { p.LastName.Value = name.Split(' ')[0]; p.FIO.Value = name; }));
			var stay = AkuzModuleTests.Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = patientCard);
			return AkuzModuleTests.Saved<MEDICALCARD_REGISTRATION>(MEDICALCARD_REGISTRATION._Entity, m => { m.MedCardNumber.Value = number; m.EmergencyEvent = stay; m.Division = db.Post.Division; });
		}

		/// <summary>
		/// Clicks the action's button in АРМ врача отделения with the object selected in its pattern.
		/// </summary>
		private static void Click(Type actionType, BaseObject selected)
		{
			using (var arm = new AKUZ.Client.ARMMainForm("АРМ врача отделения", new List<AKUZ.Client.PatternARM>(), null, "HospitalArm"))
			using (var pattern = new AKUZ.Client.MainPattern { ARMMainForm = arm })
			{
				pattern.UpperMenu = arm.CreateUpperMenu(new AKUZ.Client.PatternARM("Лежащие в отделении", typeof(AKUZ.Client.MainPattern)));
				arm.SelectPattern = pattern;
				arm.SelectedObject = selected;
				AkuzModuleTests.Click(arm, actionType);
			}
		}
	}
}
