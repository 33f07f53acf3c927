using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.DataAccess;
using Xunit;
using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

namespace Client.Tests
{
	/// <summary>
	/// The appointment buttons of the polyclinic's data-form workspaces (the doctor's diary, ArmDataForm), each clicked
	/// through its workspace form, in a main window with the doctor's module of 001, for the user at a post of
	/// AkuzModuleTests' institution.
	/// </summary>
	public sealed class ActionsAppointmentsTests : IClassFixture<AkuzModuleTests.Database>, IDisposable
	{
		private readonly AkuzModuleTests.Database db;

		public ActionsAppointmentsTests(AkuzModuleTests.Database db)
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

		// The polyclinic doctor's diary of a case › Направления › «Список записей» (PolyclinicAppointmenstListAction):
		// the appointments list of the case opens for the workspace's post.
		[Fact]
		public void TheDiarysAppointmentsListButtonListsTheCasesAppointments()
		{
			var card = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => p.LastName.Value = "Назначенов"));
			var visit = AkuzModuleTests.Saved<AMBULANCE_EVENT>(AMBULANCE_EVENT._Entity, e => e.AmbulanceCard = card);
			using (var window = new AkuzModuleTests.TestMainForm("DoctorClientModule"))
			{
				window.Show();
				AMBULANCE_EVENT listed = null;
				POST forPost = null;
				AkuzModuleTests.WhenModal(dialog =>
				{
					var form = dialog.Controls[0].Controls.OfType<AKUZ.Client.DataForms.Operation_Block.PolyclinicAppointments.PolyclinicAppointmentsListForm>().Single();
					listed = form.AmbulanceEvent;
					forPost = form.CurrentPost;
					dialog.DialogResult = DialogResult.Cancel;
				});
				using (var arm = new AKUZ.Client.ArmDataForm("Дневник", new List<AKUZ.Client.PatternARM>(), null))
				{
					arm.SetArmAttribute("CurrentPost", db.Post);
					var diary = new AKUZ.Client.DataFormPattern { ArmDataForm = arm, UpperMenu = new AKUZ.Client.UpperMenuActions(), DataObject = AMBULANCE_EVENT.GetInstance(visit.PrimaryKey) };
					typeof(AKUZ.Client.ArmDataForm).GetField("SelectPattern", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(arm, diary);
					var action = new AKUZ.Client.UpperMenuActions.ActionItem { Type = typeof(AKUZ.Client.DataForms.Operation_Block.ARM.ArmForm.Actions.PolyclinicAppointmenstListAction) };
					action.Item.Tag = action;
					arm.Action_Click(action.Item, EventArgs.Empty);
				}
				Assert.NotNull(listed);
				Assert.Equal(visit.PrimaryKey, listed.PrimaryKey);
				Assert.Same(db.Post, forPost);
			}
		}
	}
}
