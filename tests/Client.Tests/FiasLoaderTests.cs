/*
 * Starts an AKUZ.Server.exe process with its own new PostgreSQL database and drives the FIAS
 * client's main window against it over loopback. The fixture's constructor picks free ports and
 * launches the server, under mono when the tests run on Mono. It waits for the server's start line
 * and gathers standard output and error into one locked log. Dispose stops the server by closing
 * its input and then drops the database. Both tests share that one server through IClassFixture
 * and check what the loader window shows or stores.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Npgsql;
using PriteTra.UI;
using Xunit;
using ClientMainForm = VCLib.Client.UserInterface.MainForm;

namespace Client.Tests
{
	/// <summary>
	/// The server program with the FIAS schema on a PostgreSQL database of its own (AKUZ_TEST_PG), deployed by the
	/// program (DeploySchema=true).
	/// </summary>
	public sealed class FiasLoaderServerFixture : IDisposable
	{
		private readonly System.Diagnostics.Process server;
		/// <summary>
		/// Written from the output and error handlers, which run off the test thread, so every
		/// access takes a lock on it.
		/// </summary>
		private readonly StringWriter log = new StringWriter();
		/// <summary>
		/// Kept apart from ConnectionString because the test database is dropped over this
		/// connection, and PostgreSQL does not drop the database a session is connected to.
		/// </summary>
		private readonly string adminConnectionString;

		public FiasLoaderServerFixture()
		{
			// Without AKUZ_TEST_PG, a local server with the default postgres account is used.
			var builder = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("AKUZ_TEST_PG") ?? "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres");
			adminConnectionString = builder.ConnectionString;
			// Eight hex digits of a new Guid, so each fixture gets its own database, and the name
			// holds only lowercase letters, digits and "_", which the unparameterised DROP in
			// Dispose relies on.
			DatabaseName = "akuz_fiasclient_" + Guid.NewGuid().ToString("N").Substring(0, 8);
			builder.Database = DatabaseName;
			ConnectionString = builder.ConnectionString;
			// Binding port 0 lets the system choose a free port; the listener is stopped at once
			// so the server can bind that port itself.
			var tcp = new TcpListener(IPAddress.Loopback, 0);
			tcp.Start();
			Port = ((IPEndPoint)tcp.LocalEndpoint).Port;
			tcp.Stop();
			// the versions service (URLService) at a port where nothing listens: «Обновить» cannot reach it
			tcp = new TcpListener(IPAddress.Loopback, 0);
			tcp.Start();
			var versionsPort = ((IPEndPoint)tcp.LocalEndpoint).Port;
			tcp.Stop();
			var dir = Path.GetDirectoryName(typeof(FiasLoaderServerFixture).Assembly.Location);
			var exe = Path.Combine(dir, "AKUZ.Server.exe");
			// StopOnInputEnd=true is what lets Dispose end the server by closing its standard
			// input; the connection string is quoted so it stays a single argument.
			var arguments = "ListenAddress=127.0.0.1 Port=" + Port + " Schemas=FIASServer StopOnInputEnd=true DeploySchema=true" +
				" FIAS.LoadFIASProcessHandler.URLService=http://127.0.0.1:" + versionsPort + "/fias/versions" +
				" \"ConnectionString=" + ConnectionString + "\"";
			// The Mono.Runtime type exists only under Mono, where the exe is run through mono with
			// its quoted path as the first argument.
			var onMono = Type.GetType("Mono.Runtime") != null;
			var start = new ProcessStartInfo(onMono ? "mono" : exe, onMono ? "\"" + exe + "\" " + arguments : arguments)
			{
				WorkingDirectory = dir,
				UseShellExecute = false,
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
				RedirectStandardError = true
			};
			// Keeps a value set in the test's own environment from being passed on to the server
			// process.
			start.EnvironmentVariables.Remove("AKUZ_CONNECTION_STRING");
			var ready = new ManualResetEvent(false);
			server = System.Diagnostics.Process.Start(start);
			// Data is null once the stream ends, so that call is skipped.
			server.OutputDataReceived += (s, e) =>
			{
				if (e.Data == null)
					return;
				lock (log)
					log.WriteLine(e.Data);
				// The first line starting with this text releases the constructor's wait.
				if (e.Data.StartsWith("AKUZ server started", StringComparison.Ordinal))
					ready.Set();
			};
			server.ErrorDataReceived += (s, e) =>
			{
				if (e.Data != null)
					lock (log)
						log.WriteLine(e.Data);
			};
			// The handlers are attached before reading starts, so no line is missed.
			server.BeginOutputReadLine();
			server.BeginErrorReadLine();
			// Fails with the gathered log if no start line comes within 240 seconds, or if the
			// process has already ended by then.
			if (!ready.WaitOne(TimeSpan.FromSeconds(240)) || server.HasExited)
				throw new InvalidOperationException("The server did not start:\n" + Log);
		}

		public int Port { get; private set; }

		public string DatabaseName { get; private set; }

		public string ConnectionString { get; private set; }

		public string Log
		{
			get
			{
				lock (log)
					return log.ToString();
			}
		}

		/// <summary>
		/// The first value of a query on the test database; the arguments are the parameters @p0, @p1 ...
		/// </summary>
		public object Scalar(string sql, params object[] args)
		{
			// Each call opens and closes its own connection to the test database.
			using (var connection = new NpgsqlConnection(ConnectionString))
			{
				connection.Open();
				using (var command = new NpgsqlCommand(sql, connection))
				{
					// Arguments are bound by position: Scalar("... @p0", 5001L) binds 5001 to @p0.
					// ExecuteScalar gives the first column of the first row.
					for (var i = 0; i < args.Length; i++)
						command.Parameters.AddWithValue("p" + i, args[i]);
					return command.ExecuteScalar();
				}
			}
		}

		public void Dispose()
		{
			try
			{
				// Closing standard input asks the server to stop; after 15 seconds it is killed.
				// InvalidOperationException is what Process throws if the process is already gone.
				server.StandardInput.Close();
				if (!server.WaitForExit(15000))
					server.Kill();
			}
			catch (InvalidOperationException)
			{
			}
			server.Dispose();
			// Clears the static data provider that a client window may have set, so later tests do
			// not inherit it.
			PriteTra.DataAccess.DataProvider.Current = null;
			// Pooled connections to the test database are closed first; WITH (FORCE) ends any
			// sessions still open on it.
			NpgsqlConnection.ClearAllPools();
			using (var connection = new NpgsqlConnection(adminConnectionString))
			{
				connection.Open();
				// a database name cannot be a parameter; it is made above of letters, digits and "_"
				using (var command = new NpgsqlCommand("DROP DATABASE IF EXISTS \"" + DatabaseName + "\" WITH (FORCE)", connection))
					command.ExecuteNonQuery();
			}
		}
	}

	/// <summary>
	/// The FIAS client's GAR loader window (011's LoadForm): Справочники › Версия ГАР ФИАС opens it, and the context
	/// menu of its list of versions loads the version chosen from the server folder in its folder box.
	/// </summary>
	public class FiasLoaderTests : IClassFixture<FiasLoaderServerFixture>
	{
		/// <summary>
		/// Used both as the inserted version's key and in the XML file's name.
		/// </summary>
		private const int Version = 20261203;

		private readonly FiasLoaderServerFixture server;

		public FiasLoaderTests(FiasLoaderServerFixture server)
		{
			this.server = server;
		}

		/// <summary>
		/// The FIAS client's main window with FIAS.Client's starter, logged in to the server.
		/// </summary>
		private class TestMainForm : ClientMainForm
		{
			/// <summary>
			/// Logs in to the fixture's server on its port with the automatic login.
			/// </summary>
			public TestMainForm(int port)
				: base("Tests", new[] { "Server=127.0.0.1", "Port=" + port, "User=tester", "Login=auto" })
			{
			}

			/// <summary>
			/// Only FIAS.Client's starter is loaded, so the window's menus are those of the FIAS
			/// schema.
			/// </summary>
			protected override IEnumerable<Assembly> GetSchemaAssemblies()
			{
				return new[] { typeof(FIAS.Client.SchemaClientStarter).Assembly };
			}
		}

		/// <summary>
		/// On a miss, the assertion message lists the texts that are present, so a renamed item
		/// shows up in the failure.
		/// </summary>
		private static ToolStripMenuItem Item(ToolStripItemCollection items, string text)
		{
			var item = items.OfType<ToolStripMenuItem>().FirstOrDefault(i => i.Text == text);
			Assert.True(item != null, "no menu item " + text + " among " + string.Join(", ", items.OfType<ToolStripItem>().Select(i => i.Text)));
			return item;
		}

		// «Обновить» with the versions service down: the server's message box is shown to the user.
		[Fact]
		public void UpdateShowsTheServersMessage()
		{
			// Filled on the UI thread by the timer, which keeps ticking inside the modal loops of
			// the message boxes.
			var messages = new List<string>();
			using (var window = new TestMainForm(server.Port))
			using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
			{
				// answers «Да» to the question and keeps the text of each message box
				timer.Tick += (s, e) =>
				{
					// Message boxes are found by their type's name, and their text is read from a
					// private field by reflection; a box without a Yes button is just closed.
					foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
					{
						messages.Add(Convert.ToString(box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box)));
						var yes = box.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.Yes || b.Text.Replace("&", "") == "Yes");
						if (yes != null)
							yes.PerformClick();
						else
							box.Close();
					}
				};
				timer.Start();
				window.Show();
				Application.DoEvents();
				Item(Item(window.MainMenu.Items, "Справочники").DropDownItems, "Версия ГАР ФИАС").PerformClick();
				var form = Assert.IsType<FIAS.Client.LoadForm>(window.OpenForms.Single());
				var toolStrip = (ToolStrip)form.Controls.Find("toolStrip1", true).Single();

				// The click blocks in the question box until the timer answers it; the server's
				// failure message box then follows.
				toolStrip.Items["toolStripUpdateButton"].PerformClick();
			}

			// The first message is the question; the failure text comes after it.
			Assert.Equal("Будут загружены недостающие версии ГАР ФИАС", messages.First());
			Assert.Contains(messages, m => m.StartsWith("Не удалось обновить данные (", StringComparison.Ordinal));
		}

		[Fact]
		public void VersionListOpensTheLoaderWhichLoadsAVersionFromAServerFolder()
		{
			// Gives the window's version list exactly one row to select.
			server.Scalar("INSERT INTO fias.t_gar_version (versionid, textversion, uploaddate) VALUES (@p0, @p1, @p2)",
				Version, "БД ФИАС от 03.12.2026", new DateTime(2026, 12, 3));
			var folder = Path.Combine(Path.GetTempPath(), "akuz-gar-" + Guid.NewGuid().ToString("N"));
			// The region subfolder "77" holds one AS_ADDR_OBJ file named with Version, with a
			// single object whose OBJECTID 5001 and NAME are checked after the load.
			Directory.CreateDirectory(Path.Combine(folder, "77"));
			File.WriteAllText(Path.Combine(folder, "77", "AS_ADDR_OBJ_20261203_0f1e2d3c.XML"),
				"<?xml version=\"1.0\" encoding=\"utf-8\"?><ADDRESSOBJECTS><OBJECT ID=\"1001\" OBJECTID=\"5001\" OBJECTGUID=\"" + Guid.NewGuid() +
				"\" CHANGEID=\"1\" NAME=\"Тверская\" TYPENAME=\"ул\" LEVEL=\"8\" OPERTYPEID=\"10\" PREVID=\"0\" NEXTID=\"0\" UPDATEDATE=\"2026-12-03\"" +
				" STARTDATE=\"2026-12-03\" ENDDATE=\"2079-06-06\" ISACTUAL=\"1\" ISACTIVE=\"1\" /></ADDRESSOBJECTS>");
			try
			{
				using (var window = new TestMainForm(server.Port))
				{
					window.Show();
					Application.DoEvents();
					Item(Item(window.MainMenu.Items, "Справочники").DropDownItems, "Версия ГАР ФИАС").PerformClick();

					var form = Assert.IsType<FIAS.Client.LoadForm>(window.OpenForms.Single());
					var toolStrip = (ToolStrip)form.Controls.Find("toolStrip1", true).Single();
					// «Серверная папка» is checked when the window loads
					Assert.True(VCLib.Client.AdministratorClientModule.isServer);
					toolStrip.Items["toolStripFolderTextBox"].Text = folder;
					var list = (StandardListForm)form.Controls.Find("standardListForm1", true).Single();
					var rows = list.Controls.OfType<ListView>().Single();
					// Pumps messages for up to 20 seconds until the list has filled from the
					// server; if it stays empty, Items[0] throws.
					var clock = Stopwatch.StartNew();
					while (rows.Items.Count == 0 && clock.Elapsed < TimeSpan.FromSeconds(20))
						Application.DoEvents();
					rows.Items[0].Selected = true;
					// The row is selected before the context menu opens, so the load takes that
					// version.
					rows.ContextMenuStrip.Show(rows, 1, 1);
					rows.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Загрузить полную версию").PerformClick();
				}
				// Checked after the window is disposed, directly in the database: the object's
				// name was stored and its version is marked as loaded.
				Assert.Equal("Тверская", server.Scalar("SELECT name FROM fias.t_addr_obj WHERE objectid = @p0", 5001L));
				Assert.Equal(true, server.Scalar("SELECT garloaded FROM fias.t_gar_version WHERE versionid = @p0", Version));
			}
			finally
			{
				// Runs even when the test fails, so no temporary folder is left behind.
				Directory.Delete(folder, true);
			}
		}
	}
}
