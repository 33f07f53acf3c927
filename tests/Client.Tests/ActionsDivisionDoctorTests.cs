using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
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
	/// The division doctor's workspace actions, each clicked as a button of the program's ARM form with a patient
	/// selected, for the user at a post of AkuzModuleTests' institution; a message box shown fails the test.
	/// </summary>
	public sealed class ActionsDivisionDoctorTests : IClassFixture<AkuzModuleTests.Database>, IDisposable
	{
		private readonly AkuzModuleTests.Database db;

		public ActionsDivisionDoctorTests(AkuzModuleTests.Database db)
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

		// АРМ врача отделения › a patient › «SetCurrentDiagnosisAction»: the patient's division card opens in the diagnosis
		// editor of the workspace's module; the diagnosis chosen there is stored with the card by OK.
		[Fact]
		public void TheCurrentDiagnosisIsSetInTheDiagnosisEditor()
		{
			MOVEMENTS_DIVISION_CARD card = null;
			var stored = RunInWorkspace(typeof(AKUZ.Client.SetCurrentDiagnosisAction), () => card = DivisionCard(Chart("Диагнозов")), "DivisionDoctorWorkSpace", dialog =>
			{
				var form = dialog.Controls[0].Controls.OfType<AKUZ.Client.CardLinkDiagnosisForm>().Single();
				var edited = Assert.IsType<MOVEMENTS_DIVISION_CARD>(form.DataObject);
				Assert.Equal(card.PrimaryKey, edited.PrimaryKey);
				Assert.Equal(db.Post.PrimaryKey, form.Editor.PrimaryKey);
				edited.Mkb.Value = "J18.9";
				edited.Diagnosis.Value = "Пневмония";
				form.SetDirty();
				Accept(dialog);
			});
			Assert.Equal("J18.9", stored.Mkb.Value);
			Assert.Equal("Пневмония", stored.Diagnosis.Value);
		}

		// АРМ врача отделения › a patient › «SetPlannedDateOutcomeAction»: the patient's division card opens in the module's
		// form of the planned discharge date; the date entered there is stored with the card by OK.
		[Fact]
		public void ThePlannedDischargeDateIsSet()
		{
			MOVEMENTS_DIVISION_CARD card = null;
			var stored = RunInWorkspace(typeof(AKUZ.Client.SetPlannedDateOutcomeAction), () => card = DivisionCard(Chart("Выписной")), "DivisionDoctorWorkSpace", dialog =>
			{
				var form = dialog.Controls[0].Controls.OfType<AKUZ.Client.SetOutcomeDateForm>().Single();
				var edited = Assert.IsType<MOVEMENTS_DIVISION_CARD>(form.DataObject);
				Assert.Equal(card.PrimaryKey, edited.PrimaryKey);
				edited.PlannedOutDate.Value = DateTime.Today.AddDays(3);
				form.SetDirty();
				Accept(dialog);
			});
			Assert.Equal(DateTime.Today.AddDays(3), stored.PlannedOutDate.Value);
		}

		// АРМ врача отделения › «Лежащие в отделении» › the user's click on a patient › «SetPlannedDateOutcomeAction», OK: the
		// list is read again and the patient's row, selected again, is the workspace's selected object with its actions on.
		[Fact]
		public void ThePatientsRowKeepsItsActionsAfterTheListIsReadAgain()
		{
			VisitPurpose();
			// the list counts its patients by the list Sex (read when the window starts), as the server's lists give it
			Sexes();
			using (var window = new AkuzModuleTests.TestMainForm("HospitalARMSClientModule"))
			{
				window.Show();
				var card = DivisionCard(Chart("Выбранный"));
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = new ServerProcessor();
				try
				{
					var tab = new AKUZ.Client.PatternARM("Лежащие в отделении", typeof(AKUZ.Client.PatientsInDivisionPattern));
					tab.Add(new AKUZ.Client.ActionGroupARM("Действия") { new AKUZ.Client.ActionARM(typeof(AKUZ.Client.SetPlannedDateOutcomeAction)) });
					using (var arm = new AKUZ.Client.ARMMainForm("АРМ", new List<AKUZ.Client.PatternARM> { tab }, tab.Type.Name, "DivisionDoctorWorkSpace") { Context = "DivisionDoctorWorkSpace" })
					{
						arm.ArmData = new Dictionary<string, object> { { "CurrentDate", DateTime.Today }, { "CurrentPost", db.Post }, { "CurrentDivision", db.Post.Division } };
						arm.SchemaComponent = PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Components.Single(c => c.GetType().Name == "HospitalARMSClientModule");
						var tabButton = arm.Controls.Find(tab.Name, true).OfType<Button>().Single();
						typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tabButton, new object[] { EventArgs.Empty });
						var view = (DataGridView)arm.SelectPattern.NetGrid.Controls[0];
						view.CurrentCell = view.Rows.Cast<DataGridViewRow>().Single(r => Equals(((VCLib.WinForms.Controls.NetGrid.iGRow)r.Tag).Tag, card)).Cells[1];
						var action = arm.SelectPattern.UpperMenu.Groups.SelectMany(g => g.Value.Items).Single(i => i.Type == typeof(AKUZ.Client.SetPlannedDateOutcomeAction));
						Assert.True(action.Enabled);
						AkuzModuleTests.WhenModal(dialog =>
						{
							var form = dialog.Controls[0].Controls.OfType<AKUZ.Client.SetOutcomeDateForm>().Single();
							((MOVEMENTS_DIVISION_CARD)form.DataObject).PlannedOutDate.Value = DateTime.Today.AddDays(2);
							form.SetDirty();
							Accept(dialog);
						});
						arm.Action_Click(action.Item, EventArgs.Empty);

						Assert.Equal(card, arm.SelectedObject);
						Assert.True(action.Enabled);
					}
				}
				finally
				{
					PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = null;
				}
			}
		}

		// АРМ «Заведующий отделением» › «Новорожденные»: the child of a mother admitted to the division at 10:00, born that
		// day (the birth's date holds no time), is listed.
		[Fact]
		public void AChildBornOnTheDayItsMotherWasAdmittedIsListed()
		{
			Sexes();
			using (var window = new AkuzModuleTests.TestMainForm("HospitalARMSClientModule"))
			{
				window.Show();
				var maternity = AkuzModuleTests.Saved<DIVISION>(DIVISION._Entity, d => { d.Branch = db.Post.Division.Branch; d.Name.Value = "Родильное отделение"; });
				var mother = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => { p.LastName.Value = "Роженицына"; p.FIO.Value = "Роженицына Анна"; p.Sex = PriteTra.Entities.BaseEnumHolder.CurrentHolder["Sex", 2, p.Apartment]; });
				var stay = AkuzModuleTests.Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = mother));
				var chart = AkuzModuleTests.Saved<MEDICALCARD_REGISTRATION>(MEDICALCARD_REGISTRATION._Entity, m => { m.MedCardNumber.Value = 61; m.EmergencyEvent = stay; m.Division = maternity; m.MovementDate.Value = DateTime.Today; });
				AkuzModuleTests.Saved<MOVEMENTS_DIVISION_CARD>(MOVEMENTS_DIVISION_CARD._Entity, c => { c.Movement = chart; c.Division = maternity; c.DateIn.Value = DateTime.Today.AddHours(10); });
				var child = AkuzModuleTests.Saved<CHILD_REGISTRATION>(CHILD_REGISTRATION._Entity, c =>
				{
					c.MedicalcardRegistration = chart;
					c.EmergencyEvent = AkuzModuleTests.Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = stay.AmbulanceCard);
					c.DataBurn.Value = DateTime.Today;
					c.TimeBurn.Value = DateTime.Today.AddHours(11);
					c.Sex = PriteTra.Entities.BaseEnumHolder.CurrentHolder["Sex", 2, c.Apartment];
					c.ChildNumber.Value = 1;
				});
				using (var arm = HeadsTab("Новорожденные", typeof(AKUZ.Client.NewbornInfoPattern), maternity))
				{
					var listed = arm.SelectPattern.NetGrid.Rows.Cast<VCLib.WinForms.Controls.NetGrid.iGRow>().Select(r => r.Tag).OfType<CHILD_REGISTRATION>();
					Assert.Contains(listed, c => c.PrimaryKey.Equals(child.PrimaryKey));
				}
			}
		}

		/// <summary>
		/// A stored patient's (a man's) case and its chart, admitted to the user's division today.
		/// </summary>
		private MEDICALCARD_REGISTRATION Chart(string lastName)
		{
			var patient = AkuzModuleTests.Saved<PATIENT>(PATIENT._Entity, p => { p.LastName.Value = lastName; p.FIO.Value = lastName + " Петр"; p.Sex = PriteTra.Entities.BaseEnumHolder.CurrentHolder["Sex", 1, p.Apartment]; });
			var ambulanceCard = AkuzModuleTests.Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = patient);
			var stay = AkuzModuleTests.Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = ambulanceCard);
			return AkuzModuleTests.Saved<MEDICALCARD_REGISTRATION>(MEDICALCARD_REGISTRATION._Entity, m => { m.MedCardNumber.Value = 51; m.EmergencyEvent = stay; m.Division = db.Post.Division; m.MovementDate.Value = DateTime.Today; });
		}

		/// <summary>
		/// The stored division card of the chart in the user's division, on a bed profile, from yesterday.
		/// </summary>
		private MOVEMENTS_DIVISION_CARD DivisionCard(MEDICALCARD_REGISTRATION chart)
		{
			return AkuzModuleTests.Saved<MOVEMENTS_DIVISION_CARD>(MOVEMENTS_DIVISION_CARD._Entity, c =>
			{
				c.Movement = chart;
				c.AmbulanceEvent = chart.EmergencyEvent;
				c.AmbulanceCard = chart.EmergencyEvent.AmbulanceCard;
				c.Division = db.Post.Division;
				c.StructureBed = AkuzModuleTests.Saved<STRUCTURE_BED>(STRUCTURE_BED._Entity, b => b.Name.Value = "Терапевтические");
				c.DateIn.Value = DateTime.Today.AddDays(-1);
				c.RealDateIn.Value = DateTime.Today.AddDays(-1).AddHours(10);
				c.MovementTypeIn.Value = 0;
			});
		}

		/// <summary>
		/// Clicks the action's button in an ARM form of the hospital module (context) at the user's post and division, today,
		/// with the patient that selected makes (once the window runs the lists' holder) chosen; user does what the user does in the dialog that the action opens. The card the dialog
		/// edited, as stored.
		/// </summary>
		private MOVEMENTS_DIVISION_CARD RunInWorkspace(Type actionType, Func<BaseObject> selected, string context, Action<PriteTra.UI.UserInterface.ModalForm> user)
		{
			VisitPurpose();
			MOVEMENTS_DIVISION_CARD edited = null;
			using (var window = new AkuzModuleTests.TestMainForm("HospitalARMSClientModule"))
			{
				window.Show();
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = new ServerProcessor();
				try
				{
					using (var arm = new AKUZ.Client.ARMMainForm("АРМ", new List<AKUZ.Client.PatternARM>(), null, context))
					{
						arm.ArmData = new Dictionary<string, object>
						{
							{ "CurrentDate", DateTime.Today },
							{ "CurrentPost", db.Post },
							{ "CurrentDivision", db.Post.Division },
						};
						var pattern = new SelectedPatientPattern { ARMMainForm = arm };
						arm.SelectPattern = pattern;
						pattern.SelectedObject = selected();
						AkuzModuleTests.WhenModal(dialog =>
						{
							edited = (MOVEMENTS_DIVISION_CARD)((PriteTra.UI.Common.IForm)dialog.Controls[0].Controls.OfType<Control>().Single(c => c is PriteTra.UI.Common.IForm)).Data;
							user(dialog);
						});
						AkuzModuleTests.Click(arm, actionType);
						Assert.Equal(1, pattern.Refreshed);
					}
				}
				finally
				{
					PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = null;
				}
			}
			Assert.NotNull(edited);
			return (MOVEMENTS_DIVISION_CARD)new Apartment().GetInstance(MOVEMENTS_DIVISION_CARD._Entity, edited.PrimaryKey);
		}

		/// <summary>
		/// The head of division's workspace (HospitalArmCreator.DivisionHeaderWorkSpace: not a treating doctor) of the
		/// division, at the user's post, today, opened with its tab of the pattern chosen (Pattern_Click).
		/// </summary>
		private AKUZ.Client.ARMMainForm HeadsTab(string tab, Type pattern, DIVISION division)
		{
			var arm = new AKUZ.Client.ARMMainForm("АРМ \"Заведующий отделением\"", new List<AKUZ.Client.PatternARM> { new AKUZ.Client.PatternARM(tab, pattern) }, pattern.Name, "DivisionHeaderWorkSpace") { Context = "DivisionHeaderWorkSpace" };
			arm.ArmData = new Dictionary<string, object> { { "CurrentDate", DateTime.Today }, { "CurrentPost", db.Post }, { "CurrentDivision", division }, { "IsTreatingDoctor", false } };
			arm.SchemaComponent = PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Components.Single(c => c.GetType().Name == "HospitalARMSClientModule");
			var button = arm.Controls.Find(pattern.Name, true).OfType<Button>().Single();
			typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
			return arm;
		}

		/// <summary>
		/// The list Sex, as the server's lists give it («Мужчина», code 1), with «Женщина» (code 2, the value 10302 that the newborns' list takes
		/// the mothers by).
		/// </summary>
		private static void Sexes()
		{
			if (new PriteTra.Expression.Query(VCLib.Entities.ENUM_TYPES._Entity, new PriteTra.Expression.Criterion(VCLib.Entities.ENUM_TYPES.siaDescription, new PriteTra.Expression.ConstOperand("Sex"))).Run().Count > 0)
				return;
			var sex = AkuzModuleTests.Saved<VCLib.Entities.ENUM_TYPES>(VCLib.Entities.ENUM_TYPES._Entity, t => { t.EnumTypeID.Value = 96140; t.Description.Value = "Sex"; });
			AkuzModuleTests.Saved<VCLib.Entities.ENUMS>(VCLib.Entities.ENUMS._Entity, e => { e.EnumID.Value = 96141; e.EnumTypeID = sex; e.Code.Value = 1; e.Name.Value = "Мужчина"; });
			AkuzModuleTests.Saved<VCLib.Entities.ENUMS>(VCLib.Entities.ENUMS._Entity, e => { e.EnumID.Value = 10302; e.EnumTypeID = sex; e.Code.Value = 2; e.Name.Value = "Женщина"; e.ShortName.Value = "Ж"; });
		}

		/// <summary>The visit purpose of code 2, which the module reads at its start.</summary>
		private static void VisitPurpose()
		{
			if (new PriteTra.Expression.Query(VISIT_PURPOSE._Entity, new PriteTra.Expression.Criterion(VISIT_PURPOSE.siaCode, new PriteTra.Expression.ConstOperand(2))).Run().Count == 0)
				AkuzModuleTests.Saved<VISIT_PURPOSE>(VISIT_PURPOSE._Entity, v => { v.Code.Value = 2; v.Name.Value = "Посещение"; });
		}

		/// <summary>The dialog's OK.</summary>
		private static void Accept(PriteTra.UI.UserInterface.ModalForm dialog)
		{
			dialog.GetType().GetMethod("Accept", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, null);
		}

		/// <summary>
		/// The workspace's tab of the selected patient: its list is not read again (the actions refresh it when they
		/// stored something).
		/// </summary>
		private sealed class SelectedPatientPattern : AKUZ.Client.MainPattern
		{
			public int Refreshed { get; private set; }

			public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
			{
				Refreshed++;
			}
		}
	}
}
