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
	/// The action buttons of the data-form workspaces (the doctor's diary, ArmDataForm) and of the rehabilitation group
	/// of the hospital's workspaces (ARMMainForm), each clicked through its workspace form, in a main window with the
	/// module of 001 that opens what the action opens, for the user at a post of AkuzModuleTests' institution.
	/// </summary>
	public sealed class ActionsDataFormRehabilitationTests : IClassFixture<AkuzModuleTests.Database>, IDisposable
	{
		private readonly AkuzModuleTests.Database db;

		public ActionsDataFormRehabilitationTests(AkuzModuleTests.Database db)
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

		// The doctor's diary of a case › «карта реабилитации» (OpenRehabilitationCardDataFormAction): the case's
		// rehabilitation card opens in its form (a new one, tied to the case, when the case has none).
		[Fact]
		public void TheDiarysRehabilitationCardButtonOpensTheCasesCard()
		{
			var card = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => p.LastName.Value = "Реабилитов"));
			var stay = AkuzModuleTests.Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = card);
			using (var window = new AkuzModuleTests.TestMainForm("DoctorClientModule"))
			{
				window.Show();
				BaseObject opened = null;
				AkuzModuleTests.WhenModal(dialog =>
				{
					var form = dialog.Controls[0].Controls.OfType<AKUZ.Client.EventRehabilitationCardForm>().Single();
					opened = ((EVENT_REHABILITATION_CARD)form.DataObjectAtPath).EventBase;
					((PriteTra.UI.Common.IForm)form).Closing(false);
					dialog.DialogResult = DialogResult.Cancel;
				});
				using (var arm = new AKUZ.Client.ArmDataForm("Дневник", new List<AKUZ.Client.PatternARM>(), null))
				{
					var diary = new AKUZ.Client.DataFormPattern { ArmDataForm = arm, DataObject = EMERGENCY_EVENT.GetInstance(stay.PrimaryKey) };
					typeof(AKUZ.Client.ArmDataForm).GetField("SelectPattern", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(arm, diary);
					var action = new AKUZ.Client.UpperMenuActions.ActionItem { Type = typeof(AKUZ.Client.OpenRehabilitationCardDataFormAction) };
					action.Item.Tag = action;
					arm.Action_Click(action.Item, EventArgs.Empty);
				}
				Assert.NotNull(opened);
				Assert.Equal(stay.PrimaryKey, opened.PrimaryKey);
			}
		}

		// The hospital's workspace › Реабилитация › the targets' dictionary (RehabilitationAddTargetDictionaryAction): the
		// list of the targets opens in the context in which DoctorClientModule gives it «Новая цель реабилитации», for the
		// workspace's division.
		[Fact]
		public void TheRehabilitationTargetsButtonListsTheDictionary()
		{
			using (var window = new AkuzModuleTests.TestMainForm("DoctorClientModule"))
			{
				window.Show();
				using (var arm = new AKUZ.Client.ARMMainForm("АРМ врача отделения", new List<AKUZ.Client.PatternARM>(), null, "HospitalArm"))
				{
					arm.ArmData = new Dictionary<string, object> { { "CurrentDivision", db.Post.Division } };
					arm.SelectPattern = new AKUZ.Client.MainPattern { ARMMainForm = arm };
					AkuzModuleTests.Click(arm, typeof(AKUZ.Client.RehabilitationAddTargetDictionaryAction));
				}
				Application.DoEvents();
				var list = Assert.IsType<PriteTra.UI.StandardListForm>(window.OpenForms.Single());
				Assert.Equal(REHABILITATION_TARGET_DICTIONARY._Entity, list.ListParams.Entity);
				Assert.Equal("AddTargetDictionary", list.ListParams.Context);
				Assert.Same(db.Post.Division, list.ListParams.CustomObject);
			}
		}
	}
}
