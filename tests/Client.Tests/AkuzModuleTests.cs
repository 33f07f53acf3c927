using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AKUZ.Entities;
using DBUtils;
using Npgsql;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.DataAccess;
using PriteTra.Deploy;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Parsing;
using PriteTra.Server;
using PriteTra.Server.Processing;
using PriteTra.UI;
using VCLib.Common;
using Process = VCLib.Common.Process;
using Xunit;
using ClientMainForm = VCLib.Client.UserInterface.MainForm;
using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

namespace Client.Tests
{
	/// <summary>
	/// One AKUZ client module (001) of each area of the client's jobs, loaded alone in a main window as the AKUZ
	/// starter registers it, for a user at a post of one institution (LPU) on a database of its own (AKUZ_TEST_PG):
	/// the module's menu command opens its list, whose entity and hidden filter the module decides; of the objects
	/// stored, those of the post's institution that pass the filter are listed and the others not.
	/// </summary>
	public sealed class AkuzModuleTests : IClassFixture<AkuzModuleTests.Database>, IDisposable
	{
		private readonly Database db;

		public AkuzModuleTests(Database db)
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

		/// <summary>
		/// The AKUZ schema on a new database, with two institutions (LPU_MAIN): Own, where the user's post is
		/// (POST -> DIVISION -> BRANCH -> LPU_MAIN), and Other.
		/// </summary>
		public sealed class Database : IDisposable
		{
			private readonly DBDialectBase dialect = DBDialectBase.Create(DBDialectBase.POSTGRE);
			private readonly string connectionString;
			private readonly AKUZ.Server.GenerateNumberHandler numbering = new AKUZ.Server.GenerateNumberHandler();

			public Database()
			{
				var builder = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("AKUZ_TEST_PG") ?? "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres");
				builder.Database = "akuz_modules_" + Guid.NewGuid().ToString("N").Substring(0, 8);
				connectionString = builder.ConnectionString;
				ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(POST).Assembly);
				ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(OBSC.Entities.OBSTETRIC_PROTOCOL).Assembly);
				SchemaTemplate.Deploy(connectionString);
				Provider = new PostgreDataProvider(new Parser(connectionString));
				DataProvider.Current = Provider;
				// the numbers of new objects, as the server gives them
				ServerProcessor.ConnectionFactory = () => new Parser(connectionString).CreateConnection();
				ServerProcessor.UseTransaction = PostgreDataProvider.UseTransaction;
				ServerProcessor.Register(numbering);

				// a new DIVISION takes its type from the lists' holder, which the client starts
				var starter = new Starter();
				starter.AddComponent(PriteTra.Entities.BaseEnumHolder.Key, typeof(EnumHolder));
				starter.StartComponents();
				try
				{
					Own = Saved<LPU_MAIN>(LPU_MAIN._Entity, l => { l.Name.Value = "ГКБ № 1"; l.LpuCode.Value = "101"; });
					Other = Saved<LPU_MAIN>(LPU_MAIN._Entity, l => { l.Name.Value = "ГКБ № 2"; l.LpuCode.Value = "102"; });
					var division = Saved<DIVISION>(DIVISION._Entity, d => d.Branch = Saved<BRANCH>(BRANCH._Entity, b => b.LpuMain = Own));
					Post = Saved<POST>(POST._Entity, p => p.Division = division);
					User = Saved<USERS>(USERS._Entity, u => { u.Identity = Saved<VCLib.Entities.IDENTITY>(VCLib.Entities.IDENTITY._Entity, i => i.IdentityName.Value = "registrar"); u.Post = Post; });
				}
				finally
				{
					starter.StopComponents();
				}
			}

			public IDataProvider Provider { get; private set; }

			public LPU_MAIN Own { get; private set; }

			public LPU_MAIN Other { get; private set; }

			public POST Post { get; private set; }

			public USERS User { get; private set; }

			/// <summary>
			/// Own's settings (its region), stored once for the fixture: the forms that read the post's institution need them.
			/// </summary>
			public void OwnSettings()
			{
				if (new Query(LPU_SETTINGS._Entity, new Criterion(LPU_SETTINGS.sipLpuMain, new BaseObjectOperand(Own))).Run().Count == 0)
					Saved<LPU_SETTINGS>(LPU_SETTINGS._Entity, l => { l.LpuMain = Own; l.LpuMainCode.Value = Own.LpuCode.Value; l.RegionCode.Value = "6900000000000"; });
			}

			public void Dispose()
			{
				ServerProcessor.Unregister(numbering);
				ServerProcessor.ConnectionFactory = null;
				ServerProcessor.UseTransaction = null;
				DataProvider.Current = null;
				NpgsqlConnection.ClearAllPools();
				if (dialect.DatabaseExists(connectionString))
					dialect.DropDatabase(connectionString);
			}
		}

		/// <summary>
		/// A new object stored as the server stores it: its numbers (GenerateNumberProcess) come from 009's handler.
		/// </summary>
		internal static T Saved<T>(string entity, Action<T> fill) where T : BaseObject
		{
			var client = Process.Runner;
			Process.Runner = new ServerProcessor();
			try
			{
				var o = (T)new Apartment().GetInstance(entity, true);
				fill(o);
				o.Save();
				return o;
			}
			finally
			{
				Process.Runner = client;
			}
		}

		/// <summary>
		/// Runs what the user does in the next modal dialog once it shows; a dialog still open afterwards is closed, so
		/// the test fails, not hangs.
		/// </summary>
		internal static void WhenModal(Action<PriteTra.UI.UserInterface.ModalForm> user)
		{
			WhenModal(dialog => true, user);
		}

		/// <summary>As WhenModal, in the first dialog that is the one meant (e.g. one opened from another dialog).</summary>
		internal static void WhenModal(Func<PriteTra.UI.UserInterface.ModalForm, bool> meant, Action<PriteTra.UI.UserInterface.ModalForm> user)
		{
			var timer = new Timer { Interval = 300 };
			timer.Tick += (s, e) =>
			{
				var dialog = Application.OpenForms.OfType<PriteTra.UI.UserInterface.ModalForm>().FirstOrDefault(meant);
				if (dialog == null)
					return;
				timer.Stop();
				timer.Dispose();
				try
				{
					user(dialog);
				}
				finally
				{
					if (dialog.Visible)
						dialog.Close();
				}
			};
			timer.Start();
		}

		/// <summary>
		/// Clicks the workspace's button of the action, as the button's Click does.
		/// </summary>
		internal static void Click(AKUZ.Client.ARMMainForm arm, Type action)
		{
			var item = new AKUZ.Client.UpperMenuActions.ActionItem { Type = action };
			item.Item.Tag = item;
			arm.Action_Click(item.Item, EventArgs.Empty);
		}

		/// <summary>
		/// Registers what 001's SchemaClientStarter registers for every module (the list and form opener, the
		/// framework's modules, the AKUZ lists' holder), the components a test needs besides (as the institutions'
		/// settings holder) and one module of 001, each under its Key.
		/// </summary>
		internal sealed class ModuleStarter : SchemaStarter
		{
			private readonly Type module;
			private readonly Type[] components;

			public ModuleStarter(Starter starter, string module, params Type[] components)
				: base(starter)
			{
				this.module = typeof(AKUZ.Client.SchemaClientStarter).Assembly.GetType("AKUZ.Client." + module, true);
				this.components = components;
			}

			public override string Name
			{
				get { return "AKUZ"; }
			}

			public override void Start()
			{
				starter.AddComponent(new ComponentKey(Name, "AKUZClientCommandUIHandler"), typeof(AKUZ.Client.SchemaClientStarter).Assembly.GetType("AKUZ.Client.AKUZClientCommandUIHandler", true));
				starter.AddComponent(VCLib.Client.AdministratorClientModule.Key, typeof(VCLib.Client.AdministratorClientModule));
				starter.AddComponent(VCLib.Client.DictionariesClientModule.Key, typeof(VCLib.Client.DictionariesClientModule));
				starter.OverrideComponent(PriteTra.Entities.BaseEnumHolder.Key, typeof(EnumHolder));
				foreach (var component in components)
					starter.AddComponent(Key(component), component);
				starter.AddComponent(Key(module), module);
			}

			private static ComponentKey Key(Type component)
			{
				return (ComponentKey)component.GetField("Key", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy).GetValue(null);
			}
		}

		/// <summary>
		/// A client main window, logged in, with one module of 001; a message box shown fails the test.
		/// </summary>
		internal sealed class TestMainForm : ClientMainForm
		{
			public TestMainForm(string module, params string[] features)
				: this(module, new Type[0], features)
			{
			}

			/// <summary>
			/// The window with the components that ModuleStarter registers besides the module.
			/// </summary>
			public TestMainForm(string module, Type[] components, params string[] features)
				: base("Tests", new string[0])
			{
				// the modules an earlier test's window left loaded (a window disposed unclosed does not stop its host) are
				// unloaded: the modules loaded are this window's, as in the program
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current?.Unload();
				foreach (var feature in features)
					Host.Features[feature] = true;
				Host.AddSchemaStarter(new ModuleStarter(Host.Starter, module, components));
				Watch = new DialogWatch();
			}

			/// <summary>
			/// The message boxes shown while the window was open (closed by the watch).
			/// </summary>
			public DialogWatch Watch { get; private set; }

			protected override void Dispose(bool disposing)
			{
				if (disposing)
				{
					Watch.Dispose();
					Assert.True(Watch.Messages.Count == 0, "message boxes: " + string.Join(" | ", Watch.Messages));
				}
				base.Dispose(disposing);
			}

			protected override bool LogIn()
			{
				return true;
			}

			protected override IEnumerable<Assembly> GetSchemaAssemblies()
			{
				return new Assembly[0];
			}
		}

		/// <summary>
		/// Watches the windows a test opens while it runs: closes a message box (which would stop the run) and keeps
		/// its caption in Messages, and accepts (OK) a dialog that holds a form of the given type.
		/// </summary>
		internal sealed class DialogWatch : IDisposable
		{
			private readonly Timer timer = new Timer { Interval = 200 };

			public DialogWatch()
			{
				Messages = new List<string>();
				timer.Tick += (s, e) =>
				{
					foreach (var window in Application.OpenForms.Cast<Form>().ToList())
					{
						if (window.GetType().Name == "MessageBoxForm")
						{
							Messages.Add(window.Text + ": " + string.Join(" ", window.Controls.Cast<Control>().Select(c => c.Text)) + MessageText(window));
							window.Close();
						}
						else if (window is PriteTra.UI.UserInterface.ModalForm && Accept != null && window.Controls[0].Controls.Cast<Control>().Any(c => Accept.IsInstanceOfType(c)))
						{
							((IButtonControl)window.AcceptButton).PerformClick();
							// a dialog that refuses its OK is closed, so the test fails, not hangs
							if (window.Visible)
							{
								Messages.Add(window.Text + ": OK refused");
								window.Close();
							}
						}
					}
				};
				timer.Start();
			}

			public List<string> Messages { get; private set; }

			internal static string MessageText(Form box)
			{
				var field = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
				return field == null ? string.Empty : " " + field.GetValue(box);
			}

			public Type Accept { get; set; }

			public void Dispose()
			{
				timer.Dispose();
			}
		}

		private static ToolStripMenuItem Item(ToolStripItemCollection items, string text)
		{
			var item = items.OfType<ToolStripMenuItem>().FirstOrDefault(i => i.Text == text);
			Assert.True(item != null, "no menu item " + text + " among " + string.Join(", ", items.OfType<ToolStripItem>().Select(i => i.Text)));
			return item;
		}

		/// <summary>
		/// Clicks the main menu's command at the path of captions and gives the list it opened.
		/// </summary>
		private static StandardListForm OpenList(TestMainForm window, params string[] path)
		{
			var items = window.MainMenu.Items;
			ToolStripMenuItem item = null;
			foreach (var text in path)
			{
				item = Item(items, text);
				items = item.DropDownItems;
			}
			// a list that fails to read says so in a message box, which would stop the run: read with its filters first
			var root = item.Tag as RootCommand;
			var parameters = (StandardListFormParameters)Assert.IsType<ProcessCommand>(root != null ? root.Action : item.Tag).Process.Object;
			var condition = new[] { parameters.HiddenFilterLexem, parameters.PreferedFilterLexem }.OfType<ICriterion>().ToArray();
			new Query(parameters.Entity, condition.Length == 0 ? null : new Criteria(ConditionType.And, condition)).Run();
			item.PerformClick();
			var list = Assert.IsType<StandardListForm>(ClientMainForm.GetOwner());
			Application.DoEvents();
			return list;
		}

		private static void AssertListed(StandardListForm list, BaseObject listed, params BaseObject[] notListed)
		{
			Assert.Contains(list.Objects, o => o.EqualsTo(listed));
			foreach (var o in notListed)
				Assert.DoesNotContain(list.Objects, x => x.EqualsTo(o));
		}

		private AMBULANCE_CARD Card(LPU_MAIN lpu)
		{
			return Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.CardLpu = lpu);
		}

		// Registry: the ambulance calls' log of the registry desk shows the calls of the post's institution.
		[Fact]
		public void RegistryEmergencyCallsLogListsTheCallsOfThePostsLpu()
		{
			var own = Saved<EMERGENCY_AMBULANCE>(EMERGENCY_AMBULANCE._Entity, c => c.LpuMain = db.Own);
			var other = Saved<EMERGENCY_AMBULANCE>(EMERGENCY_AMBULANCE._Entity, c => c.LpuMain = db.Other);
			using (var window = new TestMainForm("EmergencyAmbulanceClientModule"))
			{
				window.Show();
				var list = OpenList(window, "Регистратура", "Журнал вызовов СМП");
				Assert.Equal(EMERGENCY_AMBULANCE._Entity, list.ListParams.Entity);
				Assert.NotNull(list.ListParams.HiddenFilterLexem);
				AssertListed(list, own, other);
			}
		}

		// Outpatient: the immunisation room's planned vaccinations are those of the institution's cards not yet done.
		[Fact]
		public void TreatmentRoomPlannedVaccinationsAreThoseOfTheLpusCards()
		{
			var own = Saved<ROUTE_TO_VACCINATION>(ROUTE_TO_VACCINATION._Entity, r => { r.AmbulanceCard = Card(db.Own); r.RouteDate.Value = LocalConfiguration.GetDateTime().Date; });
			var other = Saved<ROUTE_TO_VACCINATION>(ROUTE_TO_VACCINATION._Entity, r => { r.AmbulanceCard = Card(db.Other); r.RouteDate.Value = LocalConfiguration.GetDateTime().Date; });
			using (var window = new TestMainForm("TreatmentRoomClientModule"))
			{
				window.Show();
				var list = OpenList(window, "Медицинские назначения", "Кабинет иммунопрофилактики", "Назначенные");
				Assert.Equal(ROUTE_TO_VACCINATION._Entity, list.ListParams.Entity);
				Assert.Equal("TreatmentRoom", list.ListParams.Context);
				AssertListed(list, own, other);
			}
		}

		// Hospital: the unprocessed active calls are those of the institution with no overdue, broken or error flag.
		[Fact]
		public void HospitalUnprocessedActiveCallsLeaveOutFlaggedAndOtherLpusCalls()
		{
			var open = Saved<HOSPITALISATION_ACTIVE_CALL>(HOSPITALISATION_ACTIVE_CALL._Entity, c => { c.LpuMain = db.Own; c.ActiveCallStatus.Value = 0; });
			var overdue = Saved<HOSPITALISATION_ACTIVE_CALL>(HOSPITALISATION_ACTIVE_CALL._Entity, c => { c.LpuMain = db.Own; c.ActiveCallStatus.Value = (int)HOSPITALISATION_ACTIVE_CALL.SichActiveCallStatusType.OVERDUE; });
			var other = Saved<HOSPITALISATION_ACTIVE_CALL>(HOSPITALISATION_ACTIVE_CALL._Entity, c => { c.LpuMain = db.Other; c.ActiveCallStatus.Value = 0; });
			using (var window = new TestMainForm("HospitalActiveCallClientModule"))
			{
				window.Show();
				var list = OpenList(window, "Стационар", "Активные вызовы", "Не обработанные");
				Assert.Equal(HOSPITALISATION_ACTIVE_CALL._Entity, list.ListParams.Entity);
				AssertListed(list, open, overdue, other);
			}
		}

		// Hospital: a referrals' list (Направление на госпитализацию › «Не обработанные направления») › Создать opens the new referral in the module's referral form (with
		// its channel and, in the list's context, its «Госпитализация»), not in the form built from the description.
		[Fact]
		public void UnprocessedReferralsCreateOpensTheReferralForm()
		{
			using (var window = new TestMainForm("HospitalWardClientModule"))
			{
				window.Show();
				// the list in the context the module's menu gives it (the menu itself asks the server which referral
				// exchange the clinic works with)
				new Process(PriteTra.Processes.UI.OpenListProcess.Name, new StandardListFormParameters { Entity = HOSPITALIZATION_REFERRAL._Entity, Context = "HospRefContext" }).Run();
				var list = Assert.IsType<StandardListForm>(window.OpenForms.Single());
				Application.DoEvents();
				object form = null;
				WhenModal(dialog =>
				{
					form = dialog.Controls[0].Controls.OfType<PriteTra.UI.Common.IForm>().Single();
					((PriteTra.UI.Common.IForm)form).Closing(true);
					dialog.DialogResult = DialogResult.Cancel;
				});
				// the form asks the server which referral exchange the clinic works with (none)
				var holders = new ServerHolderInfoHandler();
				ServerProcessor.Register(holders);
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = new ServerProcessor();
				try
				{
					list.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripButton>()).Single(b => b.Text == "Создать").PerformClick();
				}
				finally
				{
					PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = null;
					ServerProcessor.Unregister(holders);
				}
				Assert.NotEmpty(Assert.IsType<AKUZ.Client.HospitalizationReferalFormUZ>(form).Controls.Find("ChannelsHosptalisationLinkBox", true));
			}
		}

		/// <summary>The modules that AdministrationClientModule looks up at its start: the institutions' passport module and the
		/// supervisor's.</summary>
		private static readonly Type[] AdministrationModules = new[] { "StatePassportClientModule", "SupervisorClientModule" }.Select(m => typeof(AKUZ.Client.SchemaClientStarter).Assembly.GetType("AKUZ.Client." + m, true)).ToArray();

		// Справочники › «Медицинские услуги МО» › Создать offers the kinds of service that the module gives «Новый» in the list's
		// context, not the base service (a base service, opened in the generic form with no performer, was never listed);
		// the kind chosen (RESEARCH) is opened in the list's context, where the module gives it ResearchForm and the user's
		// institution as its performer, which the list filters on.
		[Fact]
		public void LpuServicesCreateOffersTheServiceKindsAndOpensTheChosenInResearchForm()
		{
			using (var window = new TestMainForm("AdministrationClientModule", AdministrationModules))
			{
				window.Show();
				// the list as the module's menu gives it (the menu itself asks the server for the institutions' passports)
				new Process(PriteTra.Processes.UI.OpenListProcess.Name, new StandardListFormParameters { Entity = MEDICAL_SERVICE._Entity, Context = "LpuServices", HiddenFilterLexem = new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand(db.Own)) }).Run();
				var list = Assert.IsType<StandardListForm>(window.OpenForms.Single());
				Application.DoEvents();
				// the kind chosen is opened in the list's context, whose forms the module's After notice of the open gives
				var processor = (PriteTra.Client.ClientModules.ClientModulesProcessor)Process.Runner;
				var opened = new List<Process>();
				var menu = (ContextMenuStrip)typeof(StandardListForm).GetField("createMenu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
				Func<string, string> caption = entity => BaseObject.GetObjectDescription(entity).Description ?? entity;
				Process.Runner = new Recorder(opened);
				try
				{
					list.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripButton>()).Single(b => b.Text == "Создать").PerformClick();
					var kinds = menu.Items.Cast<ToolStripItem>().ToDictionary(i => i.Text);
					Assert.Contains(caption("AKUZ.PROCEDURE"), kinds.Keys);
					Assert.DoesNotContain(caption(MEDICAL_SERVICE._Entity), kinds.Keys);
					kinds[caption("AKUZ.RESEARCH")].PerformClick();
				}
				finally
				{
					Process.Runner = processor;
					menu.Close();
				}
				var open = opened.Single(p => p.Name == PriteTra.Processes.UI.OpenFormProcess.Name);
				Assert.Equal("LpuServices", open.GetParameterValue(PriteTra.Processes.UI.OpenFormProcess.Context));
				processor.Components.Single(m => m.GetType().Name == "AdministrationClientModule").Notify(NotifyStage.After, open, new ProcessOutput());
				var form = Assert.IsType<AKUZ.Client.ResearchForm>(open.SubProcesses.Single().Object);
				var service = Assert.IsAssignableFrom<MEDICAL_SERVICE>(open.Object);
				Assert.Equal("AKUZ.RESEARCH", service.Description.Name);
				Assert.Equal(db.Own.PrimaryKey, service.PerformerLpu.PrimaryKey);
				// the form loads (its grid's column sized from the grid, its research types, its template rows) with the
				// codes on its main page, and the specialities' grid links the speciality whose name is typed
				var speciality = Saved<SPECIALITY>(SPECIALITY._Entity, x => x.Name.Value = "Сомнология");
				form.Data = service;
				using (var dialog = new PriteTra.UI.UserInterface.ModalForm(form, form.Caption))
				{
					dialog.Show();
					Application.DoEvents();
					var main = (TabControl)form.Controls.Find("MainTabControl", true).Single();
					Assert.Same(main.TabPages[0], form.Controls.Find("EconomicTextBox", true).Single().Parent.Parent);
					var grid = (DataGridView)form.Controls.Find("SpecsDataGrid", true).Single();
					grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[0];
					grid.BeginEdit(false);
					grid.EditingControl.Text = "Сомнол";
					grid.EndEdit();
					Assert.True(((MIDICAL_SERVICE_SPECIALITY)service.MidicalServiceSpecialitys.Cast<BaseObject>().Single()).Speciality.EqualsTo(speciality));
					dialog.Controls[0].Controls.Remove(form);
				}
			}
		}

		// «Ценовые категории МО»: a stored category opened in the module's form (CostCategoryForm, context «LpuServices») with
		// only its description changed is valid; its own name is no duplicate («Нельзя иметь более одной категории…»).
		[Fact]
		public void AStoredCostCategoryWithANewDescriptionIsValid()
		{
			var stored = Saved<COST_CATEGORY>(COST_CATEGORY._Entity, c => c.Name.Value = "Льготная");
			var valid = false;
			using (var window = new TestMainForm("AdministrationClientModule", AdministrationModules))
			{
				window.Show();
				WhenModal(dialog =>
				{
					var form = dialog.Controls[0].Controls.OfType<AKUZ.Client.CostCategoryForm>().Single();
					form.Controls.Find("DescrTextBox", true).Single().Text = "Скидка 10%";
					valid = form.IsDirty && form.IsValid();
					dialog.DialogResult = DialogResult.Cancel;
				});
				PriteTra.Processes.UI.OpenFormProcess.Run(new Apartment().GetInstance(COST_CATEGORY._Entity, stored.PrimaryKey).Clone(), true, "LpuServices", null);
			}
			Assert.True(valid);
		}

		// «Группа диагнозов Д-наблюдения» (DispMkbGroupForm) of a group with the codes A01.1 and A01: A01 chosen in the
		// list and Удалить leaves A01.1 (A01 was found inside A01.1, which left the list «1;A01;»).
		[Fact]
		public void DeletingACodeFromADispensaryGroupLeavesTheCodeItBegins()
		{
			Saved<MKB>(MKB._Entity, m => { m.MCBCode.Value = "A01.1"; m.Name.Value = "Паратиф A"; });
			Saved<MKB>(MKB._Entity, m => { m.MCBCode.Value = "A01"; m.Name.Value = "Тиф и паратиф"; });
			var stored = Saved<DISP_MKB_GROUP>(DISP_MKB_GROUP._Entity, g => { g.Name.Value = "Тифы"; g.MkbCodesList.Value = "A01.1;A01;"; });
			string codes = null;
			using (var window = new TestMainForm("AdministrationClientModule", AdministrationModules))
			{
				window.Show();
				WhenModal(dialog =>
				{
					var form = dialog.Controls[0].Controls.OfType<AKUZ.Client.DispMkbGroupForm>().Single();
					((ListView)form.Controls.Find("MKBListView", true).Single()).Items.Cast<ListViewItem>().Single(i => i.Text == "A01").Selected = true;
					((Button)form.Controls.Find("DeleteWinUIButton", true).Single()).PerformClick();
					codes = ((DISP_MKB_GROUP)form.Data).MkbCodesList.Value;
					dialog.DialogResult = DialogResult.Cancel;
				});
				PriteTra.Processes.UI.OpenFormProcess.Run(new Apartment().GetInstance(DISP_MKB_GROUP._Entity, stored.PrimaryKey).Clone(), true, null, null);
			}
			Assert.Equal("A01.1;", codes);
		}

		// «Ресурс - Мед.услуга» (ResourceServiceForm) of a service whose one reward starts today: Добавить on the rewards gives
		// a new reward starting today, which is refused with the message, and the reward stays open (it was closed the day
		// before its own start).
		[Fact]
		public void ARewardStartingOnThePreviousRewardsDayIsRefusedAndLeavesThePreviousOpen()
		{
			var today = LocalConfiguration.GetDateTime().Date;
			var stored = Saved<RESOURCE_SERVICE>(RESOURCE_SERVICE._Entity, r =>
			{
				r.Resource = (RESOURCE)r.Apartment.GetInstance(POST._Entity, db.Post.PrimaryKey);
				((FINANCE_REWARD)r.FinanceRewards.AddNewChild()).DateBegin.Value = today;
			});
			List<string> ends = null;
			List<string> messages;
			using (var window = new TestMainForm("AdministrationClientModule", AdministrationModules))
			{
				window.Show();
				WhenModal(dialog =>
				{
					var form = dialog.Controls[0].Controls.OfType<AKUZ.Client.ResourceServiceForm>().Single();
					// the new reward's form is accepted as it opens (its start is today)
					WhenModal(d => d.Controls[0].Controls.OfType<AKUZ.Client.FinanceRewardForm>().Any(), d => d.AcceptButton.PerformClick());
					((VCLibListView)form.Controls.Find("RewardsListView", true).Single()).AddObject();
					ends = ((RESOURCE_SERVICE)form.DataObject).FinanceRewards.Cast<FINANCE_REWARD>().Select(f => f.DateEnd.IsNull ? "open" : f.DateEnd.Value.ToShortDateString()).ToList();
					dialog.DialogResult = DialogResult.Cancel;
				});
				PriteTra.Processes.UI.OpenFormProcess.Run(new Apartment().GetInstance(RESOURCE_SERVICE._Entity, stored.PrimaryKey).Clone(), true, null, null);
				messages = window.Watch.Messages.ToList();
				window.Watch.Messages.Clear();
			}
			Assert.Contains("Нельзя использовать дату начала ранее предыдущего периода", Assert.Single(messages));
			Assert.Equal(new[] { "open" }, ends);
		}

		/// <summary>Records the processes run (not run further).</summary>
		private sealed class Recorder : IProcessRunner
		{
			private readonly List<Process> run;

			public Recorder(List<Process> run)
			{
				this.run = run;
			}

			public ProcessOutput Run(Process process)
			{
				run.Add(process);
				return new ProcessOutput();
			}
		}

		// Data entry: the admission department's events are those of the institution's cards.
		[Fact]
		public void AdmissionEventsAreThoseOfTheLpusCards()
		{
			var own = Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => { e.AmbulanceCard = Card(db.Own); e.EventDate.Value = LocalConfiguration.GetDateTime(); });
			var other = Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => { e.AmbulanceCard = Card(db.Other); e.EventDate.Value = LocalConfiguration.GetDateTime(); });
			using (var window = new TestMainForm("AdmissionClientModule"))
			{
				window.Show();
				Assert.NotNull(Item(Item(window.MainMenu.Items, "Ввод данных").DropDownItems, "Ввод талонов приемного отделения"));
				var list = OpenList(window, "Статистика", "Приемное отделение");
				Assert.Equal(EMERGENCY_EVENT._Entity, list.ListParams.Entity);
				AssertListed(list, own, other);
			}
		}

		// Data entry: the routes of the controlled movement of objects are listed as the routes' base entity (AKUZ, not PELVETEC).
		[Fact]
		public void ControlledRoutesListIsOfTheRoutesBaseEntity()
		{
			var route = Saved<BASE_CONTROLED_ROUTE>(BASE_CONTROLED_ROUTE._Entity, r => r.InitializeDate.Value = LocalConfiguration.GetDateTime());
			using (var window = new TestMainForm("ControlledRouteClientModule"))
			{
				window.Show();
				var list = OpenList(window, "Контролируемое движение обьектов", "Маршруты");
				Assert.Equal(BASE_CONTROLED_ROUTE._Entity, list.ListParams.Entity);
				AssertListed(list, route);
			}
		}

		// Statistics: the fluorography examinations are those of the institution's cards.
		[Fact]
		public void StatisticsFluorographyListsTheLpusExaminations()
		{
			var own = Saved<PRG_DIAGNOSTICS>(PRG_DIAGNOSTICS._Entity, e => { e.AmbulanceCard = Card(db.Own); e.PostingDate.Value = LocalConfiguration.GetDateTime(); });
			var other = Saved<PRG_DIAGNOSTICS>(PRG_DIAGNOSTICS._Entity, e => { e.AmbulanceCard = Card(db.Other); e.PostingDate.Value = LocalConfiguration.GetDateTime(); });
			using (var window = new TestMainForm("PRGClientModule"))
			{
				window.Show();
				var list = OpenList(window, "Статистика", "Флюорографические осмотры");
				Assert.Equal(PRG_DIAGNOSTICS._Entity, list.ListParams.Entity);
				// without the supervisor's module the institution's filter is hidden (fixed)
				Assert.NotNull(list.ListParams.HiddenFilterLexem);
				AssertListed(list, own, other);
			}
		}

		// Diagnostics: the cancelled studies are the routes joined to a cancellation (CANCEL_DIAGNOSTICS, as the workspace's
		// «Отменить» joins it), not the routes joined to another record (their result).
		[Fact]
		public void CancelledStudiesAreTheRoutesJoinedToACancellation()
		{
			var card = Card(db.Own);
			Func<MEDICAL_RECORD, int, ROUTE_TO_DIAGNOSTICS> route = (link, type) => Saved<ROUTE_TO_DIAGNOSTICS>(ROUTE_TO_DIAGNOSTICS._Entity, r =>
			{
				r.AmbulanceCard = card;
				r.Post = db.Post;
				r.RouteDate.Value = LocalConfiguration.GetDateTime().Date;
				var relation = (MEDICAL_RECORD_RELATIONSHIP)r.Relationships.AddNewChild();
				relation.MedicalRecordLink = link;
				relation.RelationshipType.Value = type;
			});
			using (var window = new TestMainForm("DiagnosticsClientModule"))
			{
				window.Show();
				// a new result takes its payment type from the lists' holder, which the window starts
				var cancelled = route(Saved<CANCEL_DIAGNOSTICS>(CANCEL_DIAGNOSTICS._Entity, c => c.AmbulanceCard = card), MEDICAL_RECORD_RELATIONSHIP._RelationshipType._3);
				var done = route(Saved<DIAGNOSTICS_RESULTS>(DIAGNOSTICS_RESULTS._Entity, d => d.AmbulanceCard = card), MEDICAL_RECORD_RELATIONSHIP._RelationshipType._2);
				var list = OpenList(window, "Диагностика", "Отмененные исследования");
				Assert.Equal(ROUTE_TO_DIAGNOSTICS._Entity, list.ListParams.Entity);
				AssertListed(list, cancelled, done);
			}
		}

		// Dictionaries: the EGISSO message packages are the current user's.
		[Fact]
		public void EgissoPackagesAreTheCurrentUsers()
		{
			var mine = Saved<EGISSO_MESSAGES>(EGISSO_MESSAGES._Entity, m => m.Users = db.User);
			var others = Saved<EGISSO_MESSAGES>(EGISSO_MESSAGES._Entity, m => m.Users = Saved<USERS>(USERS._Entity, u => { }));
			using (var window = new TestMainForm("EgissoClientModule"))
			{
				window.Show();
				var list = OpenList(window, "Модуль Администратора", "Администрирование", "Пакеты сообщений в ЕГИССО");
				Assert.Equal(EGISSO_MESSAGES._Entity, list.ListParams.Entity);
				AssertListed(list, mine, others);
			}
		}

		// Administration: the remote users are the institution's, a fixed filter without the supervisor's module.
		[Fact]
		public void RemoteUsersAreTheLpusAndTheFilterIsFixed()
		{
			var own = Saved<REMOTE_USER>(REMOTE_USER._Entity, u => { u.LpuMain = db.Own; u.Login.Value = "own"; });
			var other = Saved<REMOTE_USER>(REMOTE_USER._Entity, u => { u.LpuMain = db.Other; u.Login.Value = "other"; });
			using (var window = new TestMainForm("RemoteAccountModule"))
			{
				window.Show();
				var list = OpenList(window, "Модуль Администратора", "Сервис", "Удаленные пользователи");
				Assert.Equal(REMOTE_USER._Entity, list.ListParams.Entity);
				// the filter names the institution of the user's post
				var lpu = Assert.IsType<BaseObjectOperand>(Assert.IsType<Criterion>(list.ListParams.HiddenFilterLexem).Right);
				Assert.Equal(db.Own.PrimaryKey, lpu.PrimaryKey);
				Assert.Null(list.ListParams.PreferedFilterLexem);
				AssertListed(list, own, other);
			}
		}

		// Mutual settlements: the 14-year-olds' examination registers are the institution's.
		[Fact]
		public void DispensaryRegistersAreTheLpus()
		{
			var own = Saved<DP_REESTR_MAIN>(DP_REESTR_MAIN._Entity, r => r.LpuMain = db.Own);
			var other = Saved<DP_REESTR_MAIN>(DP_REESTR_MAIN._Entity, r => r.LpuMain = db.Other);
			using (var window = new TestMainForm("DispancerReestrClientModule"))
			{
				window.Show();
				var list = OpenList(window, "Взаиморасчеты", "Счета-реестры: «Диспансеризация 14-летних»");
				Assert.Equal(DP_REESTR_MAIN._Entity, list.ListParams.Entity);
				AssertListed(list, own, other);
			}
		}

		// Integration: the incoming requests are the institution's received requests in status 1 or 2.
		[Fact]
		public void IncomingRequestsAreTheLpusInStatusOneOrTwo()
		{
			var received = Saved<REQUEST_RECIEVED>(REQUEST_RECIEVED._Entity, r => r.LpuMain = db.Own);
			var incoming = Saved<REQUEST_RUN_TYPE>(REQUEST_RUN_TYPE._Entity, r => { r.RequestRecieved = received; r.Status.Value = 2; });
			var done = Saved<REQUEST_RUN_TYPE>(REQUEST_RUN_TYPE._Entity, r => { r.RequestRecieved = received; r.Status.Value = 4; });
			var other = Saved<REQUEST_RUN_TYPE>(REQUEST_RUN_TYPE._Entity, r => { r.RequestRecieved = Saved<REQUEST_RECIEVED>(REQUEST_RECIEVED._Entity, x => x.LpuMain = db.Other); r.Status.Value = 1; });
			using (var window = new TestMainForm("EnquiryActionClientModule"))
			{
				window.Show();
				var list = OpenList(window, "Документооборот", "Заявки", "Входящие");
				Assert.Equal(REQUEST_RUN_TYPE._Entity, list.ListParams.Entity);
				AssertListed(list, incoming, done, other);
			}
		}

		// MO passport: the attachments in work are the institution's with status 1 and attachment status 1.
		[Fact]
		public void AttachmentsInWorkAreTheLpusUnprocessedOnes()
		{
			var inWork = Saved<REGISTRATION>(REGISTRATION._Entity, r => { r.LpuMain = db.Own; r.Status.Value = 1; r.AttachmentStatus.Value = 1; });
			var accepted = Saved<REGISTRATION>(REGISTRATION._Entity, r => { r.LpuMain = db.Own; r.Status.Value = 1; r.AttachmentStatus.Value = 2; });
			var other = Saved<REGISTRATION>(REGISTRATION._Entity, r => { r.LpuMain = db.Other; r.Status.Value = 1; r.AttachmentStatus.Value = 1; });
			using (var window = new TestMainForm("CentralAttachmentClientModule"))
			{
				window.Show();
				var list = OpenList(window, "Паспорт МО", "Прикрепления", "В обработке");
				Assert.Equal(REGISTRATION._Entity, list.ListParams.Entity);
				AssertListed(list, inWork, accepted, other);
			}
		}

		// MO passport: «Заявления в обработке» › «На открепление» and «Обработанные заявления» › «На открепление», two lists of
		// one entity and caption with other filters, open in tabs of their own, each with its filter; the same command
		// again selects its open tab.
		[Fact]
		public void SameNamedAttachmentListsOpenInTabsOfTheirOwn()
		{
			var lpu = Saved<LPU_MAIN>(LPU_MAIN._Entity, l => { l.Name.Value = "ГКБ № 3"; l.EhrRusMdr308 = Saved<EHR.Entities.EHR_RUS_MDR308>(EHR.Entities.EHR_RUS_MDR308._Entity, r => r.oid.Value = "1.2.643.5.1.13.13.12.2.16.3"); });
			var inWork = Saved<PATIENT_ATTACHMENT>(PATIENT_ATTACHMENT._Entity, a => { a.LpuMain = lpu; a.MessageType.Value = (int)AKUZ.Client.MessageType.DetachMo; a.Result.Value = 0; });
			var detached = Saved<PATIENT_ATTACHMENT>(PATIENT_ATTACHMENT._Entity, a => { a.LpuMain = lpu; a.MessageType.Value = (int)AKUZ.Client.MessageType.DetachMo; a.Result.Value = 0; a.DetachMoResult = Saved<DETACH_MO_RESULT>(DETACH_MO_RESULT._Entity, r => { }); });
			LocalConfiguration.LpuMain = lpu;
			try
			{
				using (var window = new TestMainForm("PatientAttachmentClientModule"))
				{
					window.Show();
					var inProcessing = OpenList(window, "Паспорт МО", "Прикрепления ИП CYLELIO", "Заявления в обработке", "На открепление");
					AssertListed(inProcessing, inWork, detached);
					var processed = OpenList(window, "Паспорт МО", "Прикрепления ИП CYLELIO", "Обработанные заявления", "На открепление");
					Assert.NotSame(inProcessing, processed);
					AssertListed(processed, detached, inWork);
					Assert.Same(inProcessing, OpenList(window, "Паспорт МО", "Прикрепления ИП CYLELIO", "Заявления в обработке", "На открепление"));
					Assert.Equal(2, window.OpenForms.Count());
				}
			}
			finally
			{
				LocalConfiguration.LpuMain = null;
			}
		}

		// Paid services: the loyalty programme sits under the institution's name and lists its rules.
		[Fact]
		public void LoyaltyProgrammeIsUnderTheLpusNameAndListsItsRules()
		{
			var own = Saved<LOYALITY_CARD_LEXEM>(LOYALITY_CARD_LEXEM._Entity, l => { l.LpuMain = db.Own; l.LexemName.Value = "own"; });
			var other = Saved<LOYALITY_CARD_LEXEM>(LOYALITY_CARD_LEXEM._Entity, l => { l.LpuMain = db.Other; l.LexemName.Value = "other"; });
			using (var window = new TestMainForm("DiscountClientModule"))
			{
				window.Show();
				Assert.NotNull(Item(Item(window.MainMenu.Items, "Платные услуги").DropDownItems, "Дисконтные карты"));
				var list = OpenList(window, "Паспорт МО", "Медицинские организации", "ГКБ № 1", "Программа лояльности");
				Assert.Equal(LOYALITY_CARD_LEXEM._Entity, list.ListParams.Entity);
				AssertListed(list, own, other);
			}
		}

		// Issue 95: Платные услуги of an outpatient case (its open in the context «paid_service», as «Добавить услугу» of a
		// diagnostics result does it) for a patient whose contract on the case has no services yet: the contract is offered
		// in «Договор» and the form stays enabled, not «Не найдены договора с пациентом».
		[Fact]
		public void ACaseContractWithoutServicesIsOfferedInThePaidServicesForm()
		{
			var stored = Saved<AMBULANCE_EVENT>(AMBULANCE_EVENT._Entity, e => { e.AmbulanceCard = Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => { c.CardLpu = db.Own; c.Patient = Saved<PATIENT>(PATIENT._Entity, p => p.LastName.Value = "Договорова"); }); e.EventDate.Value = LocalConfiguration.GetDateTime(); });
			Saved<PHYSICAL_CONTRACT>(PHYSICAL_CONTRACT._Entity, c => { c.AmbulanceEvent = stored; c.ContractDate.Value = LocalConfiguration.GetDateTime(); });
			using (var window = new TestMainForm("PaidServicesClientModule"))
			{
				window.Show();
				var offered = -1;
				var enabled = false;
				WhenModal(dialog =>
				{
					var form = dialog.Controls[0].Controls.OfType<AKUZ.Client.AmbEventServicesForm>().Single();
					offered = ((ComboBox)form.Controls.Find("DogovorcomboBox", true).Single()).Items.Count;
					enabled = form.Enabled;
					form.Closing(true);
					dialog.DialogResult = DialogResult.Cancel;
				});
				PriteTra.Processes.UI.OpenFormProcess.Run(new Apartment().GetInstance(AMBULANCE_EVENT._Entity, stored.PrimaryKey).Clone(), true, "paid_service", null);
				Assert.Equal(1, offered);
				Assert.True(enabled);
			}
		}

		// Paid services: «Импорт работников в базу МО» lists the institution's examination requests that are calculated
		// (status 2), not those of other statuses.
		[Fact]
		public void ImportedWorkersAreTheLpusCalculatedRequests()
		{
			var calculated = Saved<EXAMINATION_REQUEST>(EXAMINATION_REQUEST._Entity, r => { r.LpuMain = db.Own; r.CalculationStatus.Value = EXAMINATION_REQUEST._CalculationStatus._2; });
			var open = Saved<EXAMINATION_REQUEST>(EXAMINATION_REQUEST._Entity, r => { r.LpuMain = db.Own; r.CalculationStatus.Value = EXAMINATION_REQUEST._CalculationStatus._0; });
			var other = Saved<EXAMINATION_REQUEST>(EXAMINATION_REQUEST._Entity, r => { r.LpuMain = db.Other; r.CalculationStatus.Value = EXAMINATION_REQUEST._CalculationStatus._2; });
			using (var window = new TestMainForm("ExamComissionClientRegistryModule"))
			{
				window.Show();
				var list = OpenList(window, "Платные услуги", "Импорт работников в базу МО");
				Assert.Equal(EXAMINATION_REQUEST._Entity, list.ListParams.Entity);
				AssertListed(list, calculated, open, other);
			}
		}

			// Storage: the write-off on a patient is offered only with a write-off feature and lists the invoices of the current storage.
		[Fact]
		public void PatientWriteOffIsOfferedWithAWriteOffFeatureOnly()
		{
			using (var window = new TestMainForm("AKUZStorageClientModule"))
			{
				window.Show();
				Assert.DoesNotContain(window.MainMenu.Items.OfType<ToolStripMenuItem>(), i => i.Text == "Складской учет" && i.DropDownItems.Count > 0);
			}
			using (var window = new TestMainForm("AKUZStorageClientModule", "WriteOffVaccination"))
			{
				window.Show();
				var list = OpenList(window, "Складской учет", "Накладные", "Списание на пациента");
				Assert.Equal(INVOICE_WRITE_OFF_ON_PATIENT._Entity, list.ListParams.Entity);
				var storage = Assert.IsType<ParamHolderParam>(((Criterion)((Criteria)list.ListParams.HiddenFilterLexem).Single()).Right);
				Assert.Equal("CURRENT_STORAGE", storage.Parameter.ToString());
			}
		}

		// Hook-only modules: the migration centre's module opens a patient's extra information as the foreigners' form in their context only.
		[Fact]
		public void MigratoryCenterOpensTheForeignersFormInItsContext()
		{
			var info = Saved<PATIENT_ADD_INFO>(PATIENT_ADD_INFO._Entity, i => i.Patient = Saved<PATIENT>(PATIENT._Entity, p => { }));
			using (var window = new TestMainForm("MigratoryCenterClientModule"))
			{
				window.Show();
				PriteTra.Processes.UI.OpenFormProcess.Run(PATIENT_ADD_INFO.GetInstance(info.PrimaryKey), false, "Foreigners");
				var form = Assert.IsType<AKUZ.Client.DataForms.Patient.PatientAddInfoForeignersForm>(window.OpenForms.Single());
				Application.DoEvents();
				Assert.True(((BaseObject)form.Data).EqualsTo(info));
				Assert.True(window.CloseUserForm(form, true));
				Application.DoEvents();
				PriteTra.Processes.UI.OpenFormProcess.Run(PATIENT_ADD_INFO.GetInstance(info.PrimaryKey), false, "Registry");
				Assert.DoesNotContain(window.OpenForms, f => f is AKUZ.Client.DataForms.Patient.PatientAddInfoForeignersForm);
			}
		}
			// ARM workspaces: the hospital's pane offers the inquiry desk's workspace only with its feature; its button runs the workspace's process.
		[Fact]
		public void InquiryDeskWorkspaceIsOfferedInTheHospitalPaneByItsFeature()
		{
			// the module reads the visit purpose of code 2 at its start
			Saved<VISIT_PURPOSE>(VISIT_PURPOSE._Entity, v => { v.Code.Value = 2; v.Name.Value = "Посещение"; });
			using (var window = new TestMainForm("HospitalARMSClientModule"))
			{
				window.Show();
				Application.DoEvents();
				Assert.DoesNotContain(Pane(window).Controls.Find("TableOfInquinieButton", true), b => b.Visible);
			}
			using (var window = new TestMainForm("HospitalARMSClientModule", "ArmTableOfInquinieWorkSpaceEnable"))
			{
				window.Show();
				Application.DoEvents();
				var button = (Button)Pane(window).Controls.Find("TableOfInquinieButton", true).Single();
				Assert.True(button.Visible);
				var command = Assert.IsType<ProcessCommand>(button.Tag);
				Assert.Equal("TableOfInquinieWorkSpace", command.Process.Name);
				Assert.Equal("АРМ стол справок", command.Name);
			}
		}

		// ARM workspaces: the polyclinic's pane is docked before the module starts, which fills it with the workspaces of its features.
		[Fact]
		public void PolyclinicPaneOffersTheWorkspacesOfItsFeatures()
		{
			// the module reads the visit purpose of code 3 at its start
			Saved<VISIT_PURPOSE>(VISIT_PURPOSE._Entity, v => { v.Code.Value = 3; v.Name.Value = "Консультация"; });
			using (var window = new TestMainForm("PolyclinicARMsClientModule", "DistrictDoctorPolyclinicWorkspaceEnable"))
			{
				window.Show();
				Application.DoEvents();
				var side = window.Controls.Find("contents", true).OfType<TabControl>().Single();
				var pane = side.TabPages.Cast<TabPage>().Single(p => p.Text == "Поликлиника").Controls.OfType<AKUZ.Client.PolyclinicArmSelectorPanel>().Single();
				var button = pane.Controls.Find("ArmCollectionTableLayoutPanel", true).Single().Controls.OfType<Button>().Single(b => b.Text == "АРМ \"Участковый врач\"");
				Assert.Equal("DistrictDoctorPolyclinicWorkspace", Assert.IsType<ProcessCommand>(button.Tag).Process.Name);
			}
		}

		// Administration: a module that picks an object's form once the open has run (its After notice) gets that form
		// opened, not the form built from the description.
		[Fact]
		public void LocalAdminModuleOpensItsOwnFormOfAFrequency()
		{
			using (var window = new TestMainForm("LocalAdminClientModule"))
			{
				window.Show();
				Application.DoEvents();
				var open = new Process("COMMAND_OPEN_FORM", new Apartment().GetInstance(APPOINTMENTS_FREQUENCY_DICTIONARY._Entity, true));
				open.SetParameterValue("Context", "AdminFrequencyDictionaryContext");
				open.Run();
				Application.DoEvents();
				Assert.IsType<AKUZ.Client.AppointmentsFrequencyDictionaryForm>(window.OpenForms.Single());
			}
		}

		// Issue 95: Администрирование › a frequency from 08:00 to 08:00 (one time), every 60 minutes (interval type 4), opened
		// in its form: leaving the end time's box counts it once, not 0.
		[Fact]
		public void AFrequencyWhoseEndIsItsStartIsCountedOnce()
		{
			using (var window = new TestMainForm("LocalAdminClientModule"))
			{
				window.Show();
				Application.DoEvents();
				var frequency = (APPOINTMENTS_FREQUENCY_DICTIONARY)new Apartment().GetInstance(APPOINTMENTS_FREQUENCY_DICTIONARY._Entity, true);
				frequency.TimeEnd.Value = frequency.TimeStart.Value;
				frequency.IntervalType.Value = 4;
				frequency.Interval.Value = 60;
				var open = new Process("COMMAND_OPEN_FORM", frequency);
				open.SetParameterValue("Context", "AdminFrequencyDictionaryContext");
				open.Run();
				Application.DoEvents();
				var form = Assert.IsType<AKUZ.Client.AppointmentsFrequencyDictionaryForm>(window.OpenForms.Single());
				var end = (Control)form.GetType().GetField("EndTimeTimeBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
				typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(end, new object[] { EventArgs.Empty });
				Assert.Equal(1, ((APPOINTMENTS_FREQUENCY_DICTIONARY)form.DataObjectAtPath).Amount.Value);
			}
		}

		// Стационар › Назначения › «Направления» (context «Appointment»): an entry whose record is a route to diagnostics
		// opens in the nurse module's RouteToDiagnosticsForm on the route, not in the form built from the description (the
		// module's After notice of the entries' open was not asked for).
		[Fact]
		public void NurseModuleOpensAnAppointmentEntrysRouteToDiagnosticsInTheRouteForm()
		{
			var patientCard = Card(db.Own);
			var route = Saved<ROUTE_TO_DIAGNOSTICS>(ROUTE_TO_DIAGNOSTICS._Entity, r => { r.AmbulanceCard = patientCard; r.AmbulanceEvent = Saved<EMERGENCY_EVENT>(EMERGENCY_EVENT._Entity, e => e.AmbulanceCard = patientCard); r.Post = db.Post; r.RouteDate.Value = LocalConfiguration.GetDateTime().Date; });
			var entry = Saved<ENTRY_AMBULANCE>(ENTRY_AMBULANCE._Entity, e => e.AmbulanceRecord = route);
			// the route form reads the region of the post's institution, and its load asks the server for the trigger
			// points' reference book (EHR's handler)
			db.OwnSettings();
			using (var server = new ServerFixture())
			using (var window = new TestMainForm("NurseHospitalClientModule", new[] { typeof(LpuSettingsHolder) }))
			{
				window.Show();
				Application.DoEvents();
				var open = new Process("COMMAND_OPEN_FORM", new Apartment().GetInstance(ENTRY_AMBULANCE._Entity, entry.PrimaryKey));
				open.SetParameterValue("Context", "Appointment");
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = new VCLib.Remoting.RemotingClient("127.0.0.1", server.Port);
				try
				{
					open.Run();
					Application.DoEvents();
				}
				finally
				{
					PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = null;
				}
				var form = Assert.IsType<AKUZ.Client.RouteToDiagnosticsForm>(window.OpenForms.Single());
				Assert.True(((BaseObject)form.Data).EqualsTo(route));
			}
		}

		// Issue 81: the obstetric survey's «Назначения» (the grid's own open): an assignment given to the survey as «Получить
		// назначения» gives it (SetDestinationList), opened by a double click on its row's header, is edited on a copy: its
		// name changed and Отмена, the survey's assignment and its row are as they were; changed and OK, both take the change.
		[Fact]
		public void AnAssignmentOpenedFromTheSurveysGridAndCancelledLeavesTheSurveysAssignment()
		{
			using (var window = new TestMainForm("PlanOfEventsClientModule"))
			{
				window.Show();
				var survey = (OBSTETRIC_SURVEY)((OBSTETRIC_PLAN)new Apartment().GetInstance(OBSTETRIC_PLAN._Entity, true)).ObstetricSurveys.AddNewChild();
				survey.SetDestinationList(new List<OBSC.Entities.Destination> { new OBSC.Entities.Destination { Name = "УЗИ" } });
				var names = new List<string>();
				WhenModal(surveyDialog =>
				{
					var grid = (DbcDataGridView)surveyDialog.Controls.Find("DestinationDbcDataGrid", true).Single();
					var link = survey.PlanOfEventLinks.Cast<PLAN_OF_EVENT_LINK>().Single();
					foreach (var ok in new[] { false, true })
					{
						WhenModal(dialog => dialog != surveyDialog, dialog =>
						{
							var form = dialog.Controls[0].Controls.OfType<VCLib.Client.VCLibDataForm>().Single();
							((PLAN_OF_EVENT_LINK)form.DataObjectAtPath).Name.Value = "ЭКГ";
							form.SetDirty();
							(ok ? dialog.AcceptButton : dialog.CancelButton).PerformClick();
						});
						typeof(DataGridView).GetMethod("OnRowHeaderMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(-1, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)) });
						names.Add(link.Name.Value);
						names.Add((string)grid.Rows[0].Cells[1].Value);
					}
				});
				PriteTra.Processes.UI.OpenFormProcess.Run(survey, true);
				Assert.Equal(new[] { "УЗИ", "УЗИ", "ЭКГ", "ЭКГ" }, names);
			}
		}

		// Issue 84: a patient's «План мероприятий» (PlanOfEventsForm) offers the protocol, whose button opens the survey; with
		// Масса тела 85 the server's ObstetricCareHandler ticks «Избыточная масса» and assigns its event; the assignment ticked,
		// the survey's OK and the plan window's OK store the plan with its link and talon. Red before: the plan window's grid
		// threw on its header's missing font, and the survey's save marked its suggested links stored, so the plan's save
		// refused them («… is not in the database»). Issue 88: «Получить назначения» pressed twice lists the assignment once, and
		// it is stored once; red before: the survey's calculated list kept the first answer's link beside the second's.
		[Theory, InlineData(1), InlineData(2)]
		public void ASurveysTickedAssignmentIsStoredWithItsPlan(int presses)
		{
			var patient = Saved<PATIENT>(PATIENT._Entity, x => x.LastName.Value = "Планова");
			InThePlanWindow(() => PriteTra.Processes.UI.OpenFormProcess.Run(new Apartment().GetInstance(PATIENT._Entity, patient.PrimaryKey), true, "obstetric", null), presses);
			var link = (PLAN_OF_EVENT_LINK)Assert.Single(new Query(PLAN_OF_EVENT_LINK._Entity, new Criterion(new Path(PLAN_OF_EVENT_LINK.sipPlanOfEvents, PLAN_OF_EVENTS.sipPatient), new BaseObjectOperand(patient))).Run());
			Assert.Equal("Консультация диетолога", link.Name.Value);
			Assert.Single(new Query(PLAN_OF_EVENT_TALON._Entity, new Criterion(PLAN_OF_EVENT_TALON.sipPlanOfEventLink, new BaseObjectOperand(link))).Run());
		}

		// Issue 88: the visit's «План мероприятий» (DoctorInspectCardFormNew.13.cs) opens the plan window on a copy of the
		// visit's card and merges the copy back when the window returns the patient. Opened again in the same visit, the
		// window shows the plan just stored with its link, and the card's save stores neither again. Red before: the merge
		// left the card's plans as read before, so the second window showed none.
		[Fact]
		public void APlanStoredFromAVisitIsShownByItsNextPlanWindow()
		{
			var stored = Saved<AMBULANCE_CARD>(AMBULANCE_CARD._Entity, c => c.Patient = Saved<PATIENT>(PATIENT._Entity, x => x.LastName.Value = "Повторова"));
			var card = (AMBULANCE_CARD)new Apartment().GetInstance(AMBULANCE_CARD._Entity, stored.PrimaryKey);
			// the open visit holds the patient's plans as read (none yet)
			Assert.Equal(0, card.Patient.PlanOfEventss.Count);
			var shown = new List<string>();
			InThePlanWindow(() =>
			{
				Planned(card);
				WhenModal(planDialog =>
				{
					shown.AddRange(((DataGridView)planDialog.Controls.Find("ObstetricsLinkDbcDataGridView", true).Single()).Rows.Cast<DataGridViewRow>().Select(r => ((PLAN_OF_EVENT_LINK)r.Tag).Name.Value));
					planDialog.CancelButton.PerformClick();
				});
				Planned(card);
				PriteTra.Processes.SaveProcess.Create(card).Run();
			});
			Assert.Equal(new[] { "Консультация диетолога" }, shown);
			Assert.Single(new Query(PLAN_OF_EVENT_LINK._Entity, new Criterion(new Path(PLAN_OF_EVENT_LINK.sipPlanOfEvents, PLAN_OF_EVENTS.sipPatient), new BaseObjectOperand(stored.Patient))).Run());
		}

		// The HIV register: a new antiretroviral therapy entry (FRVICH_HIV_AVRT) opened in its form (FrvichHivAvrtForm), a
		// worker without a SNILS chosen in the box of the doctor who began it: the doctor's number typed before is cleared.
		// Red before: the box's OnEdited called Replace on the worker's null SNILS and threw.
		[Fact]
		public void AWorkerWithoutSnilsChosenAsTheTherapysFirstDoctorClearsTheNumber()
		{
			using (var window = new TestMainForm("FRVICHClientModule"))
			{
				window.Show();
				Application.DoEvents();
				var therapy = (FRVICH_HIV_AVRT)new Apartment().GetInstance(FRVICH_HIV_AVRT._Entity, true);
				therapy.BeginpersonId.Value = "12345678901";
				new Process("COMMAND_OPEN_FORM", therapy).Run();
				Application.DoEvents();
				var form = Assert.IsType<AKUZ.Client.FrvichHivAvrtForm>(window.OpenForms.Single());
				var worker = Saved<WORKER>(WORKER._Entity, w => w.LastName.Value = "Безснилсов");

				((VCLibLinkBox)form.Controls.Find("BeginpersonIdAsWorkerDbcLinkBox2", true).Single()).SelectedObject = worker;

				Assert.Null(((FRVICH_HIV_AVRT)form.DataObjectAtPath).BeginpersonId.Value);
			}
		}

		// The HIV register: a result of an examination (FRVICH_HIV_EXAM) without its type opened in its form offers every
		// indicator. Red before: the form's controls read the EHR id of the missing type and threw.
		[Theory]
		[InlineData(FRVICH_RESEARCH_RESULT_QUAN._Entity, typeof(AKUZ.Client.FrvichResearchResultQuanForm))]
		[InlineData(FRVICH_RESEARCH_RESULT_QUAL._Entity, typeof(AKUZ.Client.FrvichResearchResultQualForm))]
		public void AResultOfAnExamWithoutItsTypeOpensInItsForm(string entity, Type form)
		{
			using (var window = new TestMainForm("FRVICHClientModule"))
			{
				window.Show();
				Application.DoEvents();
				var exam = (FRVICH_HIV_EXAM)new Apartment().GetInstance(FRVICH_HIV_EXAM._Entity, true);
				var result = exam.Apartment.GetInstance(entity, true);
				exam.FrvichResearchResultBases.Add(result);

				new Process("COMMAND_OPEN_FORM", result).Run();
				Application.DoEvents();

				Assert.IsType(form, window.OpenForms.Single());
			}
		}

		// Профосмотры: a stored part-time job (INDIVIDUAL_JOB.CollaborationWork) opened in its form (IndividualJobsForm) shows
		// «- совместительство» checked and stays part-time. Red before: the form's first refresh set the flag to false.
		[Fact]
		public void AStoredPartTimeJobOpensPartTime()
		{
			var stored = Saved<INDIVIDUAL_JOB>(INDIVIDUAL_JOB._Entity, j => j.CollaborationWork.Value = true);
			using (var window = new TestMainForm("ExamComissionClientModule"))
			{
				window.Show();
				new Process("COMMAND_OPEN_FORM", new Apartment().GetInstance(INDIVIDUAL_JOB._Entity, stored.PrimaryKey)).Run();
				Application.DoEvents();

				var form = Assert.IsType<AKUZ.Client.IndividualJobsForm>(window.OpenForms.Single());
				Assert.True(((CheckBox)form.Controls.Find("CollaborationWorkCheckBox", true).Single()).Checked);
				Assert.True(((INDIVIDUAL_JOB)form.DataObjectAtPath).CollaborationWork.Value);
			}
		}

		/// <summary>
		/// The visit's «План мероприятий» as DoctorInspectCardFormNew.13.cs does it: the plan window on the patient of a copy
		/// of the card, the copy merged back when the window returns the patient.
		/// </summary>
		private static void Planned(AMBULANCE_CARD card)
		{
			var copy = (AMBULANCE_CARD)card.Clone();
			if (PriteTra.Processes.UI.OpenFormProcess.Run(copy.Patient, true, "obstetric", null, new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient), false) is PATIENT)
				card.MergeFrom(copy, MergeOverwriteMode.KeepExisting);
		}

		/// <summary>
		/// The protocol «Ведение беременности» (Масса тела over 80 ticks «Избыточная масса», which assigns «Консультация
		/// диетолога») and the plan window's module over a serialising server with the server's ObstetricCareHandler, where
		/// open opens the plan window; its first one, the user's: the protocol's button opens the survey, Масса тела 85 ›
		/// factors › assignments, the assignment ticked, the survey's OK and the plan window's OK.
		/// </summary>
		private static void InThePlanWindow(Action open, int presses = 1)
		{
			// (stored once for the class's database)
			if (new Query(OBSC.Entities.OBSTETRIC_CARE._Entity).Run().Count == 0)
			{
				var weight = Saved<OBSC.Entities.OBSTETRIC_PARAM>(OBSC.Entities.OBSTETRIC_PARAM._Entity, p =>
				{
					p.NameRu.Value = "Масса тела";
					p.NameEn.Value = "Weight";
					var code = (OBSC.Entities.OBSTETRIC_PARAM_CODE)p.ObstetricParamCodes.AddNewChild();
					code.Code.Value = "W1";
					code.DictionaryCode.Value = "1";
				});
				var care = Saved<OBSC.Entities.OBSTETRIC_CARE>(OBSC.Entities.OBSTETRIC_CARE._Entity, c => { c.Name.Value = "Консультация диетолога"; c.Type.Value = 3; });
				Saved<OBSC.Entities.OBSTETRIC_PROTOCOL>(OBSC.Entities.OBSTETRIC_PROTOCOL._Entity, p =>
				{
					p.Name.Value = "Ведение беременности";
					((OBSC.Entities.OBSTETRIC_PROT_PARAM_LINK)p.ObstetricProtParamLinks.AddNewChild()).ObstetricParam = weight;
					var factor = (OBSC.Entities.OBSTETRIC_FACTOR)p.ObstetricFactors.AddNewChild();
					factor.NameRu.Value = "Избыточная масса";
					factor.NameEn.Value = "Overweight";
					factor.DeterminationCondition.Value = "Weight > 80";
					var ev = (OBSC.Entities.OBSTETRIC_EVENT)p.ObstetricEvents.AddNewChild();
					ev.ObstetricCare = care;
					ev.IndicationCondition.Value = "Overweight";
				});
			}
			var plans = new OBSC.Server.ObstetricCareHandler();
			ServerProcessor.Register(plans);
			var patients = typeof(AKUZ.Client.PatientForm).Assembly.GetType("AKUZ.Client.PatientClientModule", true);
			using (var window = new TestMainForm("PlanOfEventsClientModule", new[] { patients }))
			{
				window.Show();
				PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = new HospitalStorageFormsTests.RemoteServer();
				try
				{
					WhenModal(planDialog =>
					{
						WhenModal(dialog => dialog != planDialog, survey =>
						{
							survey.Controls.Find("Weight", true).Single().Text = "85";
							((Button)survey.Controls.Find("GetFactorsButton", true).Single()).PerformClick();
							for (var i = 0; i < presses; i++)
								((Button)survey.Controls.Find("GetDestinationButton", true).Single()).PerformClick();
							var form = survey.Controls[0].Controls.OfType<AKUZ.Client.ObstetricsSurveyForm>().Single();
							foreach (PLAN_OF_EVENT_LINK row in ((OBSTETRIC_SURVEY)form.DataObjectAtPath).PlanOfEventLinks)
								row.NeedToAdd.Value = true;
							survey.AcceptButton.PerformClick();
						});
						((ToolStrip)planDialog.Controls.Find("TemplateToolStrip", true).Single()).Items.Cast<ToolStripItem>().Single(i => i.Text == "Ведение беременности").PerformClick();
						planDialog.AcceptButton.PerformClick();
					});
					open();
				}
				finally
				{
					PriteTra.Client.ClientModules.ClientModulesProcessor.Current.Server = null;
					ServerProcessor.Unregister(plans);
				}
			}
		}

		/// <summary>
		/// The hospital module's pane, docked at the side of the main window.
		/// </summary>
		private static AKUZ.Client.OperationBlockPane Pane(TestMainForm window)
		{
			var side = window.Controls.Find("contents", true).OfType<TabControl>().Single();
			return side.TabPages.Cast<TabPage>().Single(p => p.Text == "Стационар").Controls.OfType<AKUZ.Client.OperationBlockPane>().Single();
		}
	}
}
