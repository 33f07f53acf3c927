/*
 * Runs the obstetric-care client module against a PostgreSQL database created for each test
 * instance. The constructor deploys the schema into a new, randomly named database, points
 * DataProvider.Current at it, and seeds one protocol and one parameter whose ids the tests reuse.
 * Each test opens a logged-in TestMainForm that loads FIAS's and OBSC's client assemblies, drives
 * menus or forms, then checks the result through the entities or through plain SQL. Dispose clears
 * the provider and connection pools, then drops the database.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using DBUtils;
using Npgsql;
using OBSC.Client;
using OBSC.Entities;
using PriteTra.Common;
using PriteTra.DataAccess;
using PriteTra.Deploy;
using PriteTra.Description;
using PriteTra.Parsing;
using PriteTra.Processes.UI;
using PriteTra.UI;
using Xunit;
using ClientMainForm = VCLib.Client.UserInterface.MainForm;

namespace Client.Tests
{
	/// <summary>
	/// The obstetric-care module (014) in a client, on a database of its own (AKUZ_TEST_PG): its menu command
	/// opens its list, and its form of a parameter shows the stored values and saves an edit.
	/// </summary>
	public sealed class ObstetricCareTests : IDisposable
	{
		/// <summary>
		/// PostgreSQL dialect, used only in Dispose to find and drop the test database.
		/// </summary>
		private readonly DBDialectBase dialect = DBDialectBase.Create(DBDialectBase.POSTGRE);
		private readonly string connectionString;
		private readonly Guid paramId;
		private readonly Guid protocolId;

		public ObstetricCareTests()
		{
			// The server comes from AKUZ_TEST_PG when it is set, otherwise from the local default
			// connection.
			var builder = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("AKUZ_TEST_PG") ?? "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres");
			// The first 8 hex digits of a new Guid give a name such as akuz_obsc_3f2a9c1b, so
			// parallel or repeated runs never share a database.
			builder.Database = "akuz_obsc_" + Guid.NewGuid().ToString("N").Substring(0, 8);
			connectionString = builder.ConnectionString;
			// Adds OBSC's entity descriptions to the current set before the schema is deployed and
			// objects are created.
			ObjectDescriptionBuilder.AddAssembly(ObjectDescriptionHelper.CurrentSet, typeof(OBSTETRIC_PARAM).Assembly);
			SchemaTemplate.Deploy(connectionString);
			// Every entity load and save below, and in the tests, goes through this provider.
			DataProvider.Current = new PostgreDataProvider(new Parser(connectionString));

			var protocol = OBSTETRIC_PROTOCOL.GetInstance();
			protocol.Name.Value = "Ведение беременности";
			protocol.Save();
			// The seeded ids let tests load the same rows again by key.
			protocolId = protocol.ObstetricProtocolID.Value;
			var param = OBSTETRIC_PARAM.GetInstance();
			param.NameRu.Value = "Срок беременности";
			param.NameEn.Value = "GestationalAge";
			// Multiple is seeded as true so the form test can check that the checkbox shows it.
			param.Multiple.Value = true;
			param.Save();
			paramId = param.ObstetricParamID.Value;
		}

		/// <summary>
		/// A client main window with the OBSC starter (the setting Schemas=OBSC.Client) beside the framework's modules (FIAS's starter), logged in.
		/// </summary>
		private class TestMainForm : ClientMainForm
		{
			public TestMainForm()
				: base("Tests", new string[0])
			{
			}

			/// <summary>
			/// Returning true skips the login step.
			/// </summary>
			protected override bool LogIn()
			{
				return true;
			}

			/// <summary>
			/// FIAS's starter supplies the framework's modules; OBSC's SchemaClientStarter adds the
			/// module under test.
			/// </summary>
			protected override IEnumerable<Assembly> GetSchemaAssemblies()
			{
				return new[] { typeof(FIAS.Client.SchemaClientStarter).Assembly, typeof(SchemaClientStarter).Assembly };
			}
		}

		private static ToolStripMenuItem Item(ToolStripItemCollection items, string text)
		{
			var item = items.OfType<ToolStripMenuItem>().FirstOrDefault(i => i.Text == text);
			// On a miss, the message lists the texts present at that level, so a changed menu path
			// shows what is there instead.
			Assert.True(item != null, "no menu item " + text + " among " + string.Join(", ", items.OfType<ToolStripItem>().Select(i => i.Text)));
			return item;
		}

		[Fact]
		public void ModuleCommandOpensTheListOfProtocols()
		{
			using (var window = new TestMainForm())
			{
				window.Show();
				Application.DoEvents();
				// The OBSC starter must have run for its menu and registrations to exist.
				Assert.Contains("OBSC", window.Host.SchemaStarters.Select(s => s.Name));
				// The starter registered the blocks of the prescription plan with the filter editor.
				Assert.Equal(typeof(OBSC.Client.FilterEditorBlocks.PlanOfDestinationLexemBlock), Configuration.LexemBlocks[typeof(OBSC.Entities.Expression.PlanOfDestination)]);
				// The starter's filter-editor items give a count of 4 in the Destination group.
				Assert.Equal(4, Configuration.GetFilterEditorItems(Configuration.FilterEditorGroup.Destination).Count());
				// Walks three menu levels; Item fails at the first level where the text is
				// missing.
				Item(Item(Item(window.MainMenu.Items, "Справочники").DropDownItems, "Материнство").DropDownItems, "План мероприятий").PerformClick();

				var list = Assert.IsType<StandardListForm>(window.OpenForms.Single());
				// Pumps pending messages before the list's contents are read.
				Application.DoEvents();
				Assert.Equal("OBSC.OBSTETRIC_PROTOCOL", list.ListParams.Entity);
				// Only the seeded protocol exists, so Single holds.
				Assert.Equal("Ведение беременности", ((OBSTETRIC_PROTOCOL)list.Objects.Single()).Name.Value);
			}
		}

		[Fact]
		public void ParamFormShowsItsValuesAndSavesAnEdit()
		{
			using (var window = new TestMainForm())
			{
				window.Show();
				Application.DoEvents();
				OpenFormProcess.Run(OBSTETRIC_PARAM.GetInstance(paramId));
				var form = Assert.IsType<ObstetricParamForm>(window.OpenForms.Single());
				Application.DoEvents();
				// Controls are found by name, searching nested containers too.
				var nameRu = (DbcTextBox)form.Controls.Find("NameRuDbcTextBox", true).Single();
				var multiple = (DbcCheckBox)form.Controls.Find("MultipleDbcCheckBox", true).Single();
				Assert.Equal("Срок беременности", nameRu.Text);
				Assert.Equal("GestationalAge", ((DbcTextBox)form.Controls.Find("NameEnDbcTextBox", true).Single()).Text);
				Assert.True(multiple.Checked);

				nameRu.Text = "Срок беременности, недель";
				// Typing into the bound box marks the form dirty, and DoSave then stores it.
				Assert.True(form.IsDirty);
				Assert.True(form.DoSave());
				window.Close();
			}
			// A new instance fetched by key reads the stored row rather than the form's object.
			var reopened = OBSTETRIC_PARAM.GetInstance(paramId);
			reopened.Fetch();
			Assert.Equal("Срок беременности, недель", reopened.NameRu.Value);
			Assert.True(reopened.Multiple.Value);
			using (var connection = new NpgsqlConnection(connectionString))
			{
				connection.Open();
				// Plain SQL checks the column itself, independent of the entity layer.
				using (var command = new NpgsqlCommand("select nameru from obsc.t_obstetric_param where obstetricparamid = @p0", connection))
				{
					command.Parameters.AddWithValue("p0", paramId);
					Assert.Equal("Срок беременности, недель", command.ExecuteScalar());
				}
			}
		}

		// Параметры родовспоможения › Создать: a parameter without its English name (OBSTETRIC_PARAM's rules require it) is
		// refused with the rule's message at that box, and stored once it is filled.
		[Fact]
		public void ANewParamWithoutItsEnglishNameIsRefusedAtThatBoxAndSavedOnceFilled()
		{
			using (var window = new TestMainForm())
			{
				window.Show();
				Application.DoEvents();
				var param = OBSTETRIC_PARAM.GetInstance();
				OpenFormProcess.Run(param);
				var form = Assert.IsType<ObstetricParamForm>(window.OpenForms.Single());
				Application.DoEvents();
				((DbcTextBox)form.Controls.Find("NameRuDbcTextBox", true).Single()).Text = "Вес плода";
				var nameEn = (DbcTextBox)form.Controls.Find("NameEnDbcTextBox", true).Single();
				// The form's private ErrorProvider is read by reflection so the test can check the
				// message set on one box.
				var errors = (ErrorProvider)typeof(VCLib.Client.VCLibDataForm).GetField("errorProvider", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

				// The English name is required, so the save is refused, the box carries the rule's
				// message, and the object stays new.
				Assert.False(form.DoSave());
				Assert.Equal("Обязательное поле", errors.GetError(nameEn));
				Assert.True(param.IsNew);

				nameEn.Text = "FetalWeight";
				Assert.True(form.DoSave());
				// A successful save clears the mark to an empty string.
				Assert.Equal(string.Empty, errors.GetError(nameEn));
				window.Close();
			}
			using (var connection = new NpgsqlConnection(connectionString))
			{
				connection.Open();
				using (var command = new NpgsqlCommand("select nameru from obsc.t_obstetric_param where nameen = 'FetalWeight'", connection))
					Assert.Equal("Вес плода", command.ExecuteScalar());
			}
		}

		// Параметры родовспоможения › Создать, OK without the English name: the mark of «Английское наименование» (the box
		// reaches to the form's right edge) lies inside the dialog's form, above the box (Mono put it under), so it is
		// seen and its message can be read.
		[Fact]
		public void TheMarkOfARefusedEnglishNameLiesInsideTheParamsDialog()
		{
			using (var window = new TestMainForm())
			{
				window.Show();
				Application.DoEvents();
				Control form = null, nameEn = null, mark = null;
				// The callback acts on the modal dialog that the open call below shows, and
				// captures the controls for the asserts that follow.
				AkuzModuleTests.WhenModal(dialog =>
				{
					form = dialog.Controls[0].Controls.OfType<ObstetricParamForm>().Single();
					((DbcTextBox)form.Controls.Find("NameRuDbcTextBox", true).Single()).Text = "Вес плода";
					nameEn = form.Controls.Find("NameEnDbcTextBox", true).Single();
					((Button)dialog.AcceptButton).PerformClick();
					Application.DoEvents();
					// The mark is the visible ErrorWindow whose top and bottom lie within the
					// box's vertical span.
					mark = form.Controls.Cast<Control>().Single(c => c.GetType().Name == "ErrorWindow" && c.Visible && c.Top >= nameEn.Top && c.Bottom <= nameEn.Bottom);
				});
				Assert.Null(OpenFormProcess.Run(OBSTETRIC_PARAM.GetInstance(), true));
				// The whole mark must fall within the form's client area, or it would be clipped
				// out of sight.
				Assert.True(form.ClientRectangle.Contains(mark.Bounds), mark.Bounds + " outside " + form.ClientRectangle);
				// Earlier controls in the collection sit above later ones in z-order, so a visible
				// one before the mark that overlaps it would hide it.
				Assert.Empty(form.Controls.Cast<Control>().TakeWhile(c => c != mark).Where(c => c.Visible && c.Bounds.IntersectsWith(mark.Bounds)));
			}
		}

		// План мероприятий › a protocol › Параметры, Insert: the parameter chosen in the list (Выбрать) is linked to the protocol.
		[Fact]
		public void AParameterChosenInTheListIsLinkedToTheProtocol()
		{
			using (var window = new TestMainForm())
			{
				window.Show();
				Application.DoEvents();
				var protocol = OBSTETRIC_PROTOCOL.GetInstance(protocolId);
				OpenFormProcess.Run(protocol);
				var form = Assert.IsType<ObstetricProtocolForm>(window.OpenForms.Single());
				Application.DoEvents();
				// Started before the call that opens the list, since the ticks have to act on the
				// list dialog while that call is still under way.
				var timer = new Timer { Interval = 300 };
				timer.Tick += (s, e) =>
				{
					var list = Application.OpenForms.OfType<PriteTra.UI.UserInterface.ModalForm>().SelectMany(d => d.Controls[0].Controls.OfType<StandardListForm>()).FirstOrDefault();
					// Waits until the list has loaded rows; an empty list would leave nothing to
					// pick.
					if (list == null || list.Controls.OfType<ListView>().Single().Items.Count == 0)
						return;
					// Stops first, so a later tick cannot press the button a second time.
					timer.Stop();
					list.Controls.OfType<ListView>().Single().Items[0].Selected = true;
					list.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripButton>()).Single(b => b.Text == "Выбрать").PerformClick();
				};
				timer.Start();
				((DbcListView2)form.Controls.Find("ParamsDbcListView", true).Single()).AddObject();
				timer.Dispose();
				// Choosing one parameter adds exactly one link to the protocol held by the form.
				var link = Assert.IsType<OBSTETRIC_PROT_PARAM_LINK>(Assert.Single(((OBSTETRIC_PROTOCOL)form.DataObjectAtPath).ObstetricProtParamLinks.Cast<object>()));
				Assert.Equal(paramId, link.ObstetricParam.ObstetricParamID.Value);
			}
		}

		public void Dispose()
		{
			DataProvider.Current = null;
			// Pooled connections stay open on the database, and PostgreSQL refuses to drop a
			// database with open sessions, so the pools are cleared before the drop.
			NpgsqlConnection.ClearAllPools();
			if (dialect.DatabaseExists(connectionString))
				dialect.DropDatabase(connectionString);
		}
	}
}
