using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AKUZ.Client;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.DataAccess;
using PriteTra.Server.Processing;
using Xunit;
using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

namespace Client.Tests
{
	/// <summary>
	/// The action buttons of the operations', protocols' and diagnostics' workspaces, each clicked in the workspace
	/// (ARMMainForm.Action_Click) with a row selected, and an operation in its form, for the user at a post of
	/// AkuzModuleTests' institution.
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
			var patientCard = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => p.LastName.Value = "Наркозов"));
			var stay = AkuzModuleTests.Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = patientCard);
			var movement = AkuzModuleTests.Saved<MOVEMENT>(MOVEMENT._Entity, m => m.EmergencyEvent = stay);
			var divisionCard = AkuzModuleTests.Saved<MOVEMENTS_DIVISION_CARD>(MOVEMENTS_DIVISION_CARD._Entity, c => { c.Movement = movement; c.Division = db.Post.Division; });
			AnesthesiologicalCardListForm opened = null;
			using (var window = new AkuzModuleTests.TestMainForm("HospitalWardClientModule"))
			{
				window.Show();
				using (var arm = new ARMMainForm("АРМ лечащего врача", new List<PatternARM>(), null, "DivisionDoctorWorkSpace") { ArmData = new Dictionary<string, object>() })
				{
					arm.SelectPattern = new MainPattern { ARMMainForm = arm, UpperMenu = new UpperMenuActions() };
					arm.SelectedObject = new Apartment().GetInstance(MOVEMENTS_DIVISION_CARD._Entity, divisionCard.PrimaryKey);
					AkuzModuleTests.WhenModal(dialog =>
					{
						opened = dialog.Controls[0].Controls.OfType<AnesthesiologicalCardListForm>().Single();
						dialog.DialogResult = DialogResult.Cancel;
					});
					AkuzModuleTests.Click(arm, typeof(OpenAnesthesiologicCareCardAction));
				}
			}
			Assert.NotNull(opened);
			Assert.Equal(movement.PrimaryKey, opened.movement.PrimaryKey);
		}

		// Стационар › a chart › a stored operation, without HideOldDesignControls: it opens in the module's old form
		// (SurgicalOperationForm) with no box and shows its times and blood loss (the refresh stopped at «Особенности
		// операции», a list value box).
		[Fact]
		public void AStoredOperationShowsItsValuesInTheOldForm()
		{
			var patientCard = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => p.LastName.Value = "Оперов"));
			var operation = AkuzModuleTests.Saved<SURGICAL_OPERATION>(SURGICAL_OPERATION._Entity, o =>
			{
				o.AmbulanceCard = patientCard;
				o.AmbulanceEvent = AkuzModuleTests.Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = patientCard);
				o.Post = db.Post;
				o.PostingDate.Value = new DateTime(2026, 12, 19);
				o.BeginTime.Value = new DateTime(2026, 12, 19, 9, 30, 0);
				o.VolumeOfBloodLoss.Value = 150;
			});
			string begin = null, blood = null;
			using (var window = new AkuzModuleTests.TestMainForm("HospitalDivisionClientModule"))
			{
				window.Show();
				AkuzModuleTests.WhenModal(dialog =>
				{
					var form = dialog.Controls[0].Controls.OfType<SurgicalOperationForm>().Single();
					begin = form.Controls.Find("BeginTimeDateBox", true).Single().Text;
					blood = form.Controls.Find("VolumeOfBloodLoss", true).Single().Text;
					dialog.DialogResult = DialogResult.Cancel;
				});
				PriteTra.Processes.UI.OpenFormProcess.Run(SURGICAL_OPERATION.GetInstance(operation.PrimaryKey), true, "HospitalDivision");
			}
			Assert.Equal("09:30", begin);
			Assert.Equal("150", blood);
		}

		// АРМ врача диагноста › Назначенные исследования › a route › Отменить: the route's cancellation, filled in its
		// form, is stored joined to the route as "cancelled by" (the link the cancelled studies' tab lists).
		[Fact]
		public void TheSelectedRouteToDiagnosticsIsCancelled()
		{
			// today: the cancellation may be neither later than today nor earlier than the route's date (made today)
			var today = LocalConfiguration.GetDateTime().Date;
			var patientCard = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => p.LastName.Value = "Отменов"));
			var stay = AkuzModuleTests.Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = patientCard);
			var route = AkuzModuleTests.Saved<ROUTE_TO_DIAGNOSTICS>(ROUTE_TO_DIAGNOSTICS._Entity, r => { r.AmbulanceEvent = stay; r.AmbulanceCard = patientCard; r.Post = db.Post; r.PostingDate.Value = today; });
			using (var window = new AkuzModuleTests.TestMainForm("DiagnosticsClientModule"))
			{
				window.Show();
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = new ServerProcessor();
				using (var arm = new ARMMainForm("АРМ врача диагноста", new List<PatternARM>(), null, "DiagnostiskWorkSpace") { ArmData = new Dictionary<string, object> { { "CurrentPost", db.Post }, { "CurrentDate", today } } })
				{
					arm.SelectPattern = new MainPattern { ARMMainForm = arm, UpperMenu = new UpperMenuActions() };
					arm.SelectedObject = new Apartment().GetInstance(ROUTE_TO_DIAGNOSTICS._Entity, route.PrimaryKey);
					AkuzModuleTests.WhenModal(dialog =>
					{
						var form = dialog.Controls[0].Controls.OfType<CancelDiagnosticsForm>().Single();
						var cancel = (CANCEL_DIAGNOSTICS)form.DataObjectAtPath;
						cancel.DateCancel.Value = today;
						cancel.CancelReason.Value = "Отказ пациента";
						form.SetDirty();
						// OK
						dialog.GetType().GetMethod("Accept", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, null);
					});
					AkuzModuleTests.Click(arm, typeof(CancelDiagnosticsAction));
				}
			}
			var stored = (ROUTE_TO_DIAGNOSTICS)new Apartment().GetInstance(ROUTE_TO_DIAGNOSTICS._Entity, route.PrimaryKey);
			var link = (MEDICAL_RECORD_RELATIONSHIP)Assert.Single(stored.Relationships.Cast<object>());
			Assert.Equal(MEDICAL_RECORD_RELATIONSHIP._RelationshipType._3, link.RelationshipType.Value);
			Assert.IsType<CANCEL_DIAGNOSTICS>(link.MedicalRecordLink);
		}
	}
}
