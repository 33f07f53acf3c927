using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Description;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Common;
using Xunit;
using Process = VCLib.Common.Process;

namespace Client.Tests
{
	/// <summary>
	/// The administrator's first data on a new installation: the institution's form of a user of no institution,
	/// the users' list and its form.
	/// </summary>
	public class FirstDataTests
	{
		public FirstDataTests()
		{
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(PATIENT).Assembly);
		}

		// Паспорт МО › Лечебные учреждения › Создать as an administrator of no institution: the address part opens.
		[Fact]
		public void TheInstitutionsAddressOpensForAUserOfNoInstitution()
		{
			var address = new Apartment().GetInstance(ORG_ADDRESS._Entity, true);
			using (var window = new Form())
			{
				var form = new AKUZ.Client.OrgAddressForm { Data = address };
				window.Controls.Add(form);

				Exception error = null;
				System.Threading.ThreadExceptionEventHandler caught = (s, e) => error = e.Exception;
				Application.ThreadException += caught;
				try
				{
					error = Record.Exception(() => { window.Show(); Application.DoEvents(); }) ?? error;
				}
				finally
				{
					Application.ThreadException -= caught;
				}

				Assert.Null(error);
				window.Close();
			}
		}

		// Паспорт МО › Лечебные учреждения › Создать, OK with an ОГРН of a wrong check digit: the dialog stays open with
		// LPU_MAIN's message at that box, and gives no institution back to be stored.
		[Fact]
		public void TheNewInstitutionsDialogRefusesOkWithAWrongOgrnAtItsBox()
		{
			var lpu = (LPU_MAIN)new Apartment().GetInstance(LPU_MAIN._Entity, true);
			lpu.LpuSettings = (LPU_SETTINGS)lpu.Apartment.GetInstance(LPU_SETTINGS._Entity, true);
			lpu.OGRNCode.Value = "1234567890120";
			var form = new AKUZ.Client.LpuMainForm { Data = lpu, InModalState = true };
			using (var dialog = new PriteTra.UI.UserInterface.ModalForm(form, form.Caption))
			{
				// the messages that no box shows (the address the institution has none of) come in a message box: closed;
				// so is the one of the form's list, which has no data provider here
				var timer = new Timer { Interval = 300 };
				timer.Tick += (s, e) => Application.OpenForms.OfType<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList().ForEach(f => f.Close());
				timer.Start();
				dialog.Show();
				Application.DoEvents();
				((Button)dialog.AcceptButton).PerformClick();
				timer.Dispose();
				Application.DoEvents();

				Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
				var errors = (ErrorProvider)typeof(VCLibDataForm).GetField("errorProvider", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
				Assert.Equal("Неверное контрольное число ОГРН.", errors.GetError(form.Controls.OfType<Control>().SelectMany(All).Single(c => c.Name == "OgrnCodeTextBox")));
				dialog.Close();
			}
		}

		// Модуль Администратора › Администрирование › Пользователи › Создать: an AKUZ user (login name, branch, post) in UserForm.
		[Fact]
		public void TheUsersListMakesAnAkuzUserWithItsLoginNameInUserForm()
		{
			new AKUZ.Client.SchemaClientStarter(new PriteTra.Server.Starter()).Start();
			var module = new AdministratorClientModule();
			var commands = new CommandCollection();
			module.InitializeModule(commands, new Hashtable());
			var command = (ProcessCommand)commands.GetCollection(AdministratorClientModule.MenuName + Command.Delimitr + "Администрирование").GetCommand("Пользователи");
			var list = (StandardListFormParameters)command.Process.Object;
			Assert.Equal(USERS._Entity, list.Entity);

			var user = (USERS)BaseObject.GetInstance(list.Entity, true);
			var open = new Process(PriteTra.Processes.UI.OpenFormProcess.Name, user);
			module.Notify(NotifyStage.After, open, new ProcessOutput());
			var form = Assert.IsType<AKUZ.Client.UserForm>(open.SubProcesses.Single().Object);
			using (var window = new Form())
			{
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();
				var login = form.Controls.OfType<Control>().SelectMany(All).OfType<DbcTextBox>().First(b => b.DataPath != null && b.DataPath.ToString().Contains("IdentityName"));
				login.Text = "doc1";

				Assert.Equal("doc1", user.Identity.IdentityName.Value);
				window.Close();
			}
		}

		// A form whose designer gives it no caption (LpuMainForm, BranchForm, UserForm ...) is captioned by its object.
		[Fact]
		public void ADataFormWithoutCaptionIsCaptionedByItsObject()
		{
			var address = new Apartment().GetInstance(ORG_ADDRESS._Entity, true);
			using (var form = new AKUZ.Client.OrgAddressForm { Data = address })
				Assert.Equal(address.Description.Description + " (новый)", form.Caption);
		}

		// Поиск амбулаторной карты: the Адрес box (the patient's address by its display name) shows the address made of
		// its parts (town, street, house), as ADDRESS writes its Address.
		[Fact]
		public void ThePatientsAddressIsShownByItsText()
		{
			var patient = (PATIENT)new Apartment().GetInstance(PATIENT._Entity, true);
			var address = patient.AddressReal = (PATIENT_ADDRESS)patient.Apartment.GetInstance(PATIENT_ADDRESS._Entity, true);
			address.City = (CITY)patient.Apartment.GetInstance(CITY._Entity, true);
			address.City.CityType.Value = "г";
			address.City.Name.Value = "Казань";
			address.Street = (STREET)patient.Apartment.GetInstance(STREET._Entity, true);
			address.Street.StreetType.Value = "ул";
			address.Street.Name.Value = "Баумана";
			address.House.Value = "1";

			Assert.Equal("г.Казань, ул.Баумана, д.1 ", patient.GetAttribute(new PriteTra.Expression.Path(PATIENT.sipAddressReal, BaseObject.SSDisplayName)));
		}

		// The same box for an address typed in the card as free text only («В св. форме»): its Address stays empty.
		[Fact]
		public void AnAddressTypedAsFreeTextIsShownByThatText()
		{
			var patient = (PATIENT)new Apartment().GetInstance(PATIENT._Entity, true);
			patient.AddressReal = (PATIENT_ADDRESS)patient.Apartment.GetInstance(PATIENT_ADDRESS._Entity, true);
			patient.AddressReal.FreeAddressString.Value = "Lenina 17";

			Assert.Equal("Lenina 17", patient.GetAttribute(new PriteTra.Expression.Path(PATIENT.sipAddressReal, BaseObject.SSDisplayName)));
		}

		// The same box for a card stored with no address typed (the card form stores an empty one): empty, not the
		// entity's caption and key.
		[Fact]
		public void AnEmptyAddressIsShownEmpty()
		{
			var patient = (PATIENT)new Apartment().GetInstance(PATIENT._Entity, true);
			patient.AddressReal = (PATIENT_ADDRESS)patient.Apartment.GetInstance(PATIENT_ADDRESS._Entity, true);

			Assert.Equal("", patient.GetAttribute(new PriteTra.Expression.Path(PATIENT.sipAddressReal, BaseObject.SSDisplayName)));
		}

		// The post form's «Сотрудник» (its worker box fetches the worker's DisplayName) shows the worker's FIO.
		[Fact]
		public void APostsWorkerIsShownByItsFio()
		{
			var post = (POST)new Apartment().GetInstance(POST._Entity, true);
			post.Worker = (WORKER)post.Apartment.GetInstance(WORKER._Entity, false);
			post.Worker.FIO.Value = "Ivanov Ivan Ivanovich";
			Assert.Equal("Ivanov Ivan Ivanovich", post.GetAttribute(new PriteTra.Expression.Path(POST.sipWorker, BaseObject.SSDisplayName)));
		}

		// Names as the code gives them: a post by its worker's name (the card's «Специалист», «Врач: » + the
		// post), a district by its number (StateForm's name box) and the post's schedule form captioned «Расписание
		// ресурса» (SCHEDULE_ITEM's message), not «Должность 1», «Участок <key>», «RESOURCE_SCHEDULE».
		[Fact]
		public void APostADistrictAndAScheduleAreShownByTheirNames()
		{
			var visit = (VISIT)new Apartment().GetInstance(VISIT._Entity, true);
			visit.Post = (POST)visit.Apartment.GetInstance(POST._Entity, true);
			visit.Post.Worker = (WORKER)visit.Apartment.GetInstance(WORKER._Entity, false);
			visit.Post.Worker.FIO.Value = "Ivanov Ivan Ivanovich";
			Assert.Equal("Ivanov Ivan Ivanovich", visit.GetAttribute(new PriteTra.Expression.Path(VISIT.sipPost, BaseObject.SSDisplayName)));

			var call = (SICK_CALL_BASE)new Apartment().GetInstance(SICK_CALL_HOME._Entity, true);
			call.State = (STATE)call.Apartment.GetInstance(STATE._Entity, true);
			call.State.StateNumber.Value = 7;
			Assert.Equal("7", call.GetAttribute(new PriteTra.Expression.Path(SICK_CALL_BASE.sipState, BaseObject.SSDisplayName)));

			var schedule = new Apartment().GetInstance(RESOURCE_SCHEDULE._Entity, true);
			using (var form = new AKUZ.Client.ResourceScheduleForm { Data = schedule })
				Assert.Equal("Расписание ресурса (новый)", form.Caption);
		}

		// Паспорт МО › <МО> › Должности › Создать: the new post's begin date can be entered on the form as it opens.
		[Fact]
		public void ThePostFormShowsTheBeginDateOfANewPost()
		{
			var post = new Apartment().GetInstance(POST._Entity, true);
			using (var window = new Form())
			{
				var form = new AKUZ.Client.SpecialistPostForm(AKUZ.Client.SpecialistPostForm.ResourceType.Post) { Data = post };
				window.Controls.Add(form);
				window.Show();
				Application.DoEvents();

				var box = form.Controls.OfType<Control>().SelectMany(All).OfType<VCLibDateBox>().Single(b => b.Name == "DateBeginDateBox");
				Assert.True(box.Visible);
				window.Close();
			}
		}

		// Issue 48: the post form and the other forms of a written designer half (ResearchForm, SurgicalOperationFormNew)
		// caption their tabs, links, columns and boxes in words, not by control names or «Путь к атрибуту …»; the post's
		// booking group, which a post with a schedule requires, is on the post's main page under «Группа записи».
		[Fact]
		public void ThePostFormsPartsAreCaptionedInWordsAndItsBookingGroupIsOnItsMainPage()
		{
			var post = new Apartment().GetInstance(POST._Entity, true);
			var postForm = new AKUZ.Client.SpecialistPostForm(AKUZ.Client.SpecialistPostForm.ResourceType.Post) { Data = post };
			foreach (var form in new Control[] { postForm, new AKUZ.Client.ResearchForm(), new AKUZ.Client.SurgicalOperationFormNew() })
			{
				var captions = All(form).Where(c => c is Label || c is TabPage || c is ButtonBase).Select(c => c.Text)
					.Concat(All(form).OfType<ListView>().SelectMany(l => l.Columns.Cast<ColumnHeader>()).Select(h => h.Text));
				Assert.Empty(captions.Where(t => System.Text.RegularExpressions.Regex.IsMatch(t, "^[A-Za-z_][A-Za-z0-9_]*$") || t.StartsWith("Путь к атрибуту")));
			}
			var box = All(postForm).Single(c => c.Name == "ResourceGroupRecordVcLibLinkBox");
			var table = (TableLayoutPanel)box.Parent;
			Assert.Equal("Группа записи", table.GetControlFromPosition(0, table.GetRow(box)).Text);
			Assert.Same(postForm, table.Parent);
		}

		// Issue 48: the time boxes of the forms of a written designer half («Время с/по», «Время начала/окончания»,
		// «Время получения травмы», «Время регистрации») show and take the time as HH:mm, as the shipped designers' do.
		[Fact]
		public void TheWrittenDesignersTimeBoxesShowAndTakeTheTime()
		{
			var boxes = new[] { "TimeDateBox", "TimeToDateBox", "BeginTimeDateBox", "EndTimeDateBox", "TravmaTimeBox", "RegistrationTimeBox" };
			var found = new Control[] { new AKUZ.Client.DiagnosticsResultForm(), new AKUZ.Client.PersonalGlucometrForm(), new AKUZ.Client.PrepareDataHospitalisationForm(), new AKUZ.Client.SurgicalOperationFormNew(), new AKUZ.Client.MedicalcardRegistrationForm() }
				.SelectMany(form => boxes.Select(name => form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)).Where(f => f != null)
					.Select(f => new { Name = form.GetType().Name + "." + f.Name, Box = (VCLibDateBox)f.GetValue(form) })).ToList();
			Assert.Equal(8, found.Count);
			Assert.Empty(found.Where(f => f.Box.DateTimeFormat != "HH:mm" || f.Box.InputDateFormat != VCLibDateBox.InputFormat.DateTime).Select(f => f.Name));
		}

		// Issue 54: the last row of a written designer's table takes the table's free space (so Mono lays it out); its caption
		// stands by its box (the post form's «Код медицинского работника» and «Код» in its tab of the main window,
		// ResearchForm's «Код»), and the dialog of Медицинские услуги МО › Создать › Исследование, sized by its form,
		// shows rows of the specialities' grid without being maximised.
		[Fact]
		public void TheWrittenDesignersCaptionsStandByTheirBoxesAndTheServiceDialogShowsTheSpecialitiesRows()
		{
			// the post form as large as a tab of the main window makes it (laid out as its designer makes it, not loaded: a
			// post's pages are those of its data), the service's form in its dialog
			var postForm = new AKUZ.Client.SpecialistPostForm(AKUZ.Client.SpecialistPostForm.ResourceType.Post) { Size = new System.Drawing.Size(1200, 900) };
			typeof(VCLibDataForm).GetField("initialized", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(postForm, true);
			var astray = new System.Collections.Generic.List<string>();
			foreach (var form in new Control[] { postForm, new AKUZ.Client.ResearchForm() })
				using (var dialog = new PriteTra.UI.UserInterface.ModalForm((IForm)form, "Форма"))
				{
					dialog.Show();
					foreach (var tabs in All(form).OfType<TabControl>().ToList())
						foreach (TabPage page in tabs.TabPages)
						{
							tabs.SelectedTab = page;
							Application.DoEvents();
							foreach (var table in All(page).OfType<TableLayoutPanel>())
								foreach (var box in table.Controls.Cast<Control>().Where(c => table.GetColumn(c) == 1))
								{
									var label = table.GetControlFromPosition(0, table.GetRow(box));
									if (label != null && label.Text != "" && Math.Abs(label.Top + label.Height / 2 - box.Top - Math.Min(box.Height, 24) / 2) > 6)
										astray.Add(page.Text + " › " + label.Text);
								}
						}
					var grid = (DataGridView)All(form).SingleOrDefault(c => c.Name == "SpecsDataGrid");
					if (grid != null)
					{
						((TabControl)All(form).Single(c => c.Name == "MainTabControl")).SelectedTab = (TabPage)All(form).Single(c => c.Name == "ResourcesTabPage");
						((TabControl)grid.Parent.Parent.Parent).SelectedTab = (TabPage)grid.Parent.Parent;
						Application.DoEvents();
						var shown = grid.RectangleToScreen(grid.ClientRectangle);
						for (var parent = grid.Parent; parent != null; parent = parent.Parent)
							shown.Intersect(parent.RectangleToScreen(parent.ClientRectangle));
						Assert.True(shown.Height >= grid.ColumnHeadersHeight + 4 * grid.RowTemplate.Height, "the grid shows " + shown.Height + " px");
					}
					dialog.Controls[0].Controls.Remove(form);
				}
			Assert.Empty(astray);
		}

		// Issue 57: the post form in its dialog at the size it opens (Должности › Создать): on «Кабинеты», its last row «Код»
		// scrolled into view, the box and the tab control that holds it are shown whole, not cut by the form's bottom.
		// Issue 60: also when the form is lower than its rows (Должности › Открыть, a tab of the main window at its normal
		// size): the form scrolls down to the whole tab control.
		[Theory, InlineData(0), InlineData(480)]
		public void ThePostFormsLastRowOfRoomsIsShownWholeAtItsOpeningSize(int height)
		{
			var post = new Apartment().GetInstance(POST._Entity, true);
			var form = new AKUZ.Client.SpecialistPostForm(AKUZ.Client.SpecialistPostForm.ResourceType.Post) { Data = post };
			using (var dialog = new PriteTra.UI.UserInterface.ModalForm(form, "Должность (новый)"))
			{
				dialog.Show();
				if (height > 0)
					dialog.Height = height;
				ScrollToWhole(All(form).Single(c => c.Name == "CodeTextBox"), (TabControl)All(form).Single(c => c.Name == "ResourceTabControl"));
				dialog.Close();
			}
		}

		// Issue 63: the stored post in a tab of the main window at its normal size (Должности › Открыть): «Сохранить» (whose
		// check puts the error provider's icons into the form's tables, a layout of each) leaves the tab control where it was,
		// and «Пользователи» › «Код медицинского работника» and «Кабинеты» › «Код», scrolled to, are shown whole and take a
		// new value that a second «Сохранить» stores.
		[Fact]
		public void ThePostsLastRowsAreReachedAndStoredAgainAfterItsSaveInATab()
		{
			using (var db = new AkuzModuleTests.Database())
			{
				PriteTra.DataAccess.DataProvider.Current = db.Provider;
				db.OwnSettings();
				AKUZ.Entities.LocalConfiguration.CurrentPost = db.Post;
				using (var window = new AkuzModuleTests.TestMainForm("DoctorClientModule", new[] { typeof(LpuSettingsHolder) }))
				{
					window.Size = new System.Drawing.Size(1016, 693);
					window.Show();
					var form = new AKUZ.Client.SpecialistPostForm(AKUZ.Client.SpecialistPostForm.ResourceType.Post);
					window.OpenUserForm(form, new Apartment().GetInstance(POST._Entity, db.Post.PrimaryKey), null, false, null, null, null, null, null);
					Application.DoEvents();
					var tabs = (TabControl)All(form).Single(c => c.Name == "ResourceTabControl");
					var save = form.Parent.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "Сохранить");
					Action<string, string> type = (name, text) =>
					{
						var box = All(form).Single(c => c.Name == name);
						ScrollToWhole(box, tabs);
						box.Focus();
						box.Text = text;
					};

					type("MedCodeTextBox", "MW803");
					type("CodeTextBox", "K803");
					var placed = tabs.Bounds;
					save.PerformClick();
					Application.DoEvents();
					Assert.Equal(placed, tabs.Bounds);
					type("MedCodeTextBox", "MW804");
					type("CodeTextBox", "K804");
					save.PerformClick();
					var stored = (POST)new Apartment().GetInstance(POST._Entity, db.Post.PrimaryKey);
					Assert.Equal("MW804 K804", stored.MedicalWorkerCode.Value + " " + stored.Code.Value);
				}
				AKUZ.Entities.LocalConfiguration.CurrentPost = null;
			}
		}

		/// <summary>
		/// Selects the tab page of a box on a form (the post form, the operation form), scrolls the form to the tab control
		/// and the page to the box, and asserts that both are shown whole, not cut by a parent.
		/// </summary>
		internal static void ScrollToWhole(Control box, TabControl tabs)
		{
			tabs.SelectedTab = (TabPage)box.Parent.Parent;
			Application.DoEvents();
			((ScrollableControl)tabs.Parent).ScrollControlIntoView(tabs);
			((ScrollableControl)box.Parent).ScrollControlIntoView(box);
			Application.DoEvents();
			var cut = new Control[] { box, tabs }.Where(c =>
			{
				var whole = c.Parent.RectangleToScreen(c.Bounds);
				var shown = whole;
				for (var parent = c.Parent; parent != null; parent = parent.Parent)
					shown.Intersect(parent.RectangleToScreen(parent.ClientRectangle));
				return shown != whole;
			});
			Assert.Empty(cut.Select(c => c.Name));
		}

		private static System.Collections.Generic.IEnumerable<Control> All(Control control)
		{
			return new[] { control }.Concat(control.Controls.OfType<Control>().SelectMany(All));
		}
	}
}
