using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.DataAccess;
using PriteTra.Expression;
using PriteTra.Server.Processing;
using Xunit;
using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

namespace Client.Tests
{
	/// <summary>
	/// The action buttons of the admission department's ARM «ПДО» and of the ARM «Стол справок», clicked through the
	/// workspace's own form (ARMMainForm.Action_Click) with its pattern and a selected object, for the user at a post of
	/// AkuzModuleTests' institution; a message box shown fails the test.
	/// </summary>
	public sealed class ActionsReceptionTests : IClassFixture<AkuzModuleTests.Database>, IDisposable
	{
		private readonly AkuzModuleTests.Database db;

		public ActionsReceptionTests(AkuzModuleTests.Database db)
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

		// АРМ «ПДО» › Обратившиеся › «Принять нового пациента»: the card's search of a new hospital case opens, for the
		// workspace's admission division and post.
		[Fact]
		public void TakeNewPatientOpensTheCardSearchForTheWorkspacesDivision()
		{
			AKUZ.Client.FirstStepForm search = null;
			using (var window = new AkuzModuleTests.TestMainForm("HospitalWardClientModule"))
			using (var arm = Workspace("АРМ \"ПДО\"", "ReceptionWorkSpace", "Обратившиеся", typeof(AKUZ.Client.IncomingPatientPattern)))
			{
				window.Show();
				AkuzModuleTests.WhenModal(dialog =>
				{
					search = dialog.Controls[0].Controls.OfType<AKUZ.Client.FirstStepForm>().Single();
					((PriteTra.UI.Common.IForm)search).Closing(true);
					dialog.DialogResult = DialogResult.Cancel;
				});
				AkuzModuleTests.Click(arm, typeof(AKUZ.Client.TakeNewPatientAction));
			}
			Assert.NotNull(search);
			Assert.Equal(db.Post.Division.PrimaryKey, search.AdmissionDivision.PrimaryKey);
			Assert.Equal(db.Post.PrimaryKey, search.CustomPost.PrimaryKey);
		}

		// АРМ «Стол справок» › Активные пропуска › a pass not handed back › «Закрыть пропуск»: the pass is stored as handed
		// back («сдан»).
		[Fact]
		public void ClosingAPassStoresItsReturn()
		{
			// a visitor's pass of today to a patient admitted to the user's division
			var card = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => { p.LastName.Value = "Лежащева"; p.FIO.Value = "Лежащева Анна"; }));
			var stay = AkuzModuleTests.Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = card);
			var chart = AkuzModuleTests.Saved<MEDICALCARD_REGISTRATION>(MEDICALCARD_REGISTRATION._Entity, m => { m.MedCardNumber.Value = 43; m.EmergencyEvent = stay; m.Division = db.Post.Division; });
			var pass = AkuzModuleTests.Saved<PERMISSION_HISTORY>(PERMISSION_HISTORY._Entity, p => { p.PostingDate.Value = LocalConfiguration.GetDateTime(); p.Fio.Value = "Лежащев Иван"; p.MedicalcardRegistration = chart; p.Division = db.Post.Division; });
			using (var window = new AkuzModuleTests.TestMainForm("TableOfInquiriesClientModule"))
			using (var arm = Workspace("АРМ \"Стол справок\"", "TableOfInquinieWorkSpace", "Активные пропуска", typeof(AKUZ.Client.ActiveMedPassedPattern)))
			{
				window.Show();
				arm.SelectedObject = new Apartment().GetInstance(PERMISSION_HISTORY._Entity, pass.PrimaryKey);
				AkuzModuleTests.Click(arm, typeof(AKUZ.Client.CloseMedPassAction));
			}
			var stored = (PERMISSION_HISTORY)new Apartment().GetInstance(PERMISSION_HISTORY._Entity, pass.PrimaryKey);
			Assert.False(stored.ReturnPermissionDateTime.IsNull);
		}

		// АРМ «Стол справок» › «Выдать пропуск»: the pass's form (MakePermissionForm) takes the patient's stay, and the pass is
		// stored with the stay and its division, so «Активные пропуска» lists it.
		[Fact]
		public void IssuedPassIsStoredWithThePatientsStayAndListed()
		{
			using (var window = new AkuzModuleTests.TestMainForm("TableOfInquiriesClientModule"))
			using (var arm = Workspace("АРМ \"Стол справок\"", "TableOfInquinieWorkSpace", "Активные пропуска", typeof(AKUZ.Client.ActiveMedPassedPattern)))
			{
				window.Show();
				// a patient admitted to the user's division (the stay's lists come with the module's holder)
				var card = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => p.LastName.Value = "Пропускова"));
				var stay = AkuzModuleTests.Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = card);
				var chart = AkuzModuleTests.Saved<MEDICALCARD_REGISTRATION>(MEDICALCARD_REGISTRATION._Entity, m => { m.MedCardNumber.Value = 44; m.EmergencyEvent = stay; m.Division = db.Post.Division; });
				var width = 0;
				AkuzModuleTests.WhenModal(dialog =>
				{
					var form = dialog.Controls[0].Controls.OfType<AKUZ.Client.MakePermissionForm>().Single();
					width = form.Controls.Find("Fio", true).Single().Width;
					((PERMISSION_HISTORY)form.Data).Fio.Value = "Пропусков Иван";
					((PriteTra.UI.LinkBox)form.Controls.Find("MedicalcardRegistrationLinkBox", true).Single()).SelectedObject = chart;
					((IButtonControl)dialog.AcceptButton).PerformClick();
				});
				AkuzModuleTests.Click(arm, typeof(AKUZ.Client.IssueMedPassAction));
				var listed = arm.SelectPattern.NetGrid.Rows.Cast<VCLib.WinForms.Controls.NetGrid.iGRow>().Select(r => r.Tag).OfType<PERMISSION_HISTORY>().Single(p => p.Fio.Value == "Пропусков Иван");
				Assert.Equal(chart.PrimaryKey, listed.MedicalcardRegistration.PrimaryKey);
				Assert.Equal(db.Post.Division.PrimaryKey, listed.Division.PrimaryKey);
				// the form, which gives no size of its own, opens wide enough to read its boxes
				Assert.True(width >= 300, "the box Fio is " + width + " px wide");
			}
		}

		// АРМ «ПДО» › Направления на госпитализацию › a referral › «Госпитализация без осмотра»: the new case opens in the
		// module's case form, whose OK stores it with its chart (ИБ) in the admission division; the referral is then
		// offered the chart's date (CreateHospitalisation).
		[Fact]
		public void HospitalizingAReferralStoresTheCaseWithItsChart()
		{
			AkuzModuleTests.Saved<LPU_SETTINGS>(LPU_SETTINGS._Entity, l => { l.LpuMain = db.Own; l.LpuMainCode.Value = db.Own.LpuCode.Value; l.RegionCode.Value = "6900000000000"; });
			var card = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => { c.CardLpu = db.Own; c.Patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => p.LastName.Value = "Направленов"); });
			var doctor = AkuzModuleTests.Saved<POST>(POST._Entity, p => { p.Division = db.Post.Division; p.Worker = AkuzModuleTests.Saved<WORKER>(WORKER._Entity, w => w.FIO.Value = "Врачев"); });
			var perpose = AkuzModuleTests.Saved<VCLib.Entities.ENUMS>(VCLib.Entities.ENUMS._Entity, e => e.Name.Value = "Лечение");
			// the case's check compares its direction's Director with the list «Director»'s code 15 (psql data, README)
			AkuzModuleTests.Saved<VCLib.Entities.ENUMS>(VCLib.Entities.ENUMS._Entity, e =>
			{
				e.EnumID.Value = 96141;
				e.EnumTypeID = AkuzModuleTests.Saved<VCLib.Entities.ENUM_TYPES>(VCLib.Entities.ENUM_TYPES._Entity, t => { t.EnumTypeID.Value = 96140; t.Description.Value = "Director"; });
				e.Code.Value = 15;
			});
			var channel = AkuzModuleTests.Saved<CHANNELS_HOSPITALISATION>(CHANNELS_HOSPITALISATION._Entity, c => c.HospitalisationType.Value = 1);
			// the holder of the open workspaces, which the case's admission division is asked of
			var workspaces = typeof(AKUZ.Client.SchemaClientStarter).Assembly.GetType("AKUZ.Client.Holders.ArmUpdateDateTimeHolder", true);
			// the server's handler that gives the ИБ number (GetNumberIB), per the admission division's numbering id
			var numbers = (BaseHandler)Activator.CreateInstance(typeof(AKUZ.Server.CreateSchetReestrProcessHandler).Assembly.GetType("AKUZ.Server.HospitalHandler", true), true);
			var division = new Apartment().GetInstance(DIVISION._Entity, db.Post.Division.PrimaryKey) as DIVISION;
			division.IDNumberCard.Value = 7;
			division.Save();
			ServerProcessor.Register(numbers);
			HOSPITALIZATION_REFERRAL referral;
			using (var window = new AkuzModuleTests.TestMainForm("HospitalWardClientModule", new[] { typeof(LpuSettingsHolder), workspaces }))
			using (var arm = Workspace("АРМ \"ПДО\"", "ReceptionWorkSpace", "Направления на госпитализацию", typeof(AKUZ.Client.ReferralPatientsPattern)))
			{
				window.Show();
				// a new referral takes its defaults from the lists' holder, which the window runs
				referral = AkuzModuleTests.Saved<HOSPITALIZATION_REFERRAL>(HOSPITALIZATION_REFERRAL._Entity, r =>
				{
					r.AmbulanceEvent = AkuzModuleTests.Saved<AMBULANCE_EVENT>(AMBULANCE_EVENT._Entity, a => a.AmbulanceCard = card);
					r.Post = doctor;
					r.Lpu = db.Own;
					r.ReferralDate.Value = LocalConfiguration.GetDateTime().Date;
					r.ChannelsHospitalisation = channel;
				});
				AkuzModuleTests.WhenModal(dialog =>
				{
					var form = dialog.Controls[0].Controls.OfType<AKUZ.Client.MedicalCardForm>().Single();
					var ev = (EMERGENCY_EVENT)((PriteTra.UI.Common.IForm)form).Data;
					// an OK refused (no purpose) before the admission time is typed
					((IButtonControl)dialog.AcceptButton).PerformClick();
					ev.EventPerpose = perpose.GetTheSame<VCLib.Entities.ENUMS>(ev.Apartment);
					ev.DeliveryDate.Value = new DateTime(2026, 3, 5, 14, 37, 0);
					form.RefreshData();
					((IButtonControl)dialog.AcceptButton).PerformClick();
				});
				arm.SelectedObject = new Apartment().GetInstance(HOSPITALIZATION_REFERRAL._Entity, referral.PrimaryKey);
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = new ServerProcessor();
				AkuzModuleTests.Click(arm, typeof(AKUZ.Client.HospitalizeWithoutExaminationAction));
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = null;
				Assert.Contains(window.Watch.Messages, m => m.Contains("Установить дату госпитализации"));
				window.Watch.Messages.Clear();

				// a referral of today, which the list shows, hospitalised with no admission time typed: the list is read
				// again at the OK and leaves it out, and its chart is admitted at the OK that stores it, not at an OK
				// refused minutes before
				var urgent = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => { c.CardLpu = db.Own; c.Patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => p.LastName.Value = "Срочнов"); });
				var second = AkuzModuleTests.Saved<HOSPITALIZATION_REFERRAL>(HOSPITALIZATION_REFERRAL._Entity, r =>
				{
					r.AmbulanceEvent = AkuzModuleTests.Saved<AMBULANCE_EVENT>(AMBULANCE_EVENT._Entity, a => a.AmbulanceCard = urgent);
					r.AmbulanceCard = urgent;
					r.Post = doctor;
					r.Lpu = db.Own;
					r.Division = db.Post.Division;
					r.ReferralDate.Value = r.HospitalisationDate.Value = LocalConfiguration.GetDateTime().Date;
					r.NeedConsiliumSign.Value = false;
					r.ChannelsHospitalisation = channel;
				});
				Func<bool> listed = () => arm.SelectPattern.NetGrid.Rows.Cast<VCLib.WinForms.Controls.NetGrid.iGRow>().Select(r => r.Tag).OfType<HOSPITALIZATION_REFERRAL>().Any(r => r.PrimaryKey.Equals(second.PrimaryKey));
				arm.SelectPattern.RefreshPattern();
				Assert.True(listed());
				AkuzModuleTests.WhenModal(dialog =>
				{
					var form = dialog.Controls[0].Controls.OfType<AKUZ.Client.MedicalCardForm>().Single();
					var ev = (EMERGENCY_EVENT)((PriteTra.UI.Common.IForm)form).Data;
					((IButtonControl)dialog.AcceptButton).PerformClick();
					PriteTra.Common.LocalConfiguration.ServerTimeOffset = TimeSpan.FromMinutes(5);
					ev.EventPerpose = perpose.GetTheSame<VCLib.Entities.ENUMS>(ev.Apartment);
					((IButtonControl)dialog.AcceptButton).PerformClick();
				});
				arm.SelectedObject = new Apartment().GetInstance(HOSPITALIZATION_REFERRAL._Entity, second.PrimaryKey);
				var at = LocalConfiguration.GetDateTime();
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = new ServerProcessor();
				AkuzModuleTests.Click(arm, typeof(AKUZ.Client.HospitalizeWithoutExaminationAction));
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = null;
				PriteTra.Common.LocalConfiguration.ServerTimeOffset = TimeSpan.Zero;
				Assert.False(listed());
				var admitted = ((EMERGENCY_EVENT)second.GetTheSame(new Apartment()).GetAttribute(HOSPITALIZATION_REFERRAL.sipEmergencyEvent)).MedicalcardRegistration.MovementTimeDate.Value;
				Assert.InRange(admitted, at.AddMinutes(4), LocalConfiguration.GetDateTime().AddMinutes(5));
			}
			ServerProcessor.Unregister(numbers);
			var stored = (EMERGENCY_EVENT)new Query(EMERGENCY_EVENT._Entity, new Criterion(EVENT_BASE.sipAmbulanceCard, new BaseObjectOperand(card))).Run()[0];
			Assert.Equal(db.Post.Division.PrimaryKey, stored.MedicalcardRegistration.Division.PrimaryKey);
			Assert.Equal(new DateTime(2026, 3, 5, 14, 37, 0), stored.MedicalcardRegistration.MovementTimeDate.Value);
			Assert.False(stored.NumberIB.IsNull);
			Assert.Equal(stored.NumberIB.Value, stored.MedicalcardRegistration.MedCardNumber.Value);
			// the referral is linked to its case (ПДО's referral list leaves it out, a second «Госпитализация» opens the case)
			Assert.Equal(stored.PrimaryKey, ((HOSPITALIZATION_REFERRAL)new Apartment().GetInstance(HOSPITALIZATION_REFERRAL._Entity, referral.PrimaryKey)).EmergencyEvent.PrimaryKey);
		}

		/// <summary>
		/// The workspace's form on the user's division, post and today, opened as its process's form
		/// (HospitalArmCreator.OpenArm: in the context of its process's name), with its tab chosen (Pattern_Click).
		/// </summary>
		private AKUZ.Client.ARMMainForm Workspace(string name, string context, string tab, Type pattern)
		{
			var arm = new AKUZ.Client.ARMMainForm(name, new List<AKUZ.Client.PatternARM> { new AKUZ.Client.PatternARM(tab, pattern) }, pattern.Name, context) { Context = context };
			arm.ArmData = new Dictionary<string, object>
			{
				{ "CurrentDate", LocalConfiguration.GetDateTime().Date },
				{ "CurrentDivision", db.Post.Division },
				{ "CurrentPost", db.Post }
			};
			var button = arm.Controls.Find(pattern.Name, true).OfType<Button>().Single();
			typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
			return arm;
		}
	}
}
