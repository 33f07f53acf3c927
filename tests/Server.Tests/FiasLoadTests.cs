/*
 * Tests drive the server program's FIAS loads from a client and check the rows with SQL on a
 * PostgreSQL database made for each fixture. FiasServerFixture picks free ports, starts an HTTP
 * listener answering with VersionsJson, then starts the server executable and waits for its start
 * line on standard output. Output and error lines go into one log that is shown if start fails.
 * The tests fill the version table through FiasVersionsUpdate, then load GAR archives built in
 * memory and old-format XML files from a folder, with the full load before the delta. Dispose
 * stops the server, closes the listener, drops the database and deletes the work folders.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Npgsql;
using PriteTra.Common;
using VCLib.Common;
using VCLib.Remoting;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// The server program with the FIAS schema on a PostgreSQL database of its own (AKUZ_TEST_PG, a local
	/// PostgreSQL by default), deployed by the program (DeploySchema=true), and a small HTTP service on 127.0.0.1
	/// standing in for the service that lists the GAR versions (setting FIAS.LoadFIASProcessHandler.URLService).
	/// </summary>
	public sealed class FiasServerFixture : IDisposable
	{
		/// <summary>
		/// The server executable's process; its piped standard input is closed in Dispose to end
		/// it.
		/// </summary>
		private readonly System.Diagnostics.Process server;
		/// <summary>
		/// Collects output and error lines from two handlers, so every access locks on it.
		/// </summary>
		private readonly StringWriter log = new StringWriter();
		private readonly HttpListener listener = new HttpListener();
		/// <summary>
		/// The connection string as given, with no database named, used to drop the test database.
		/// </summary>
		private readonly string adminConnectionString;

		public FiasServerFixture()
		{
			// Defaults to a local PostgreSQL with the postgres user unless AKUZ_TEST_PG gives
			// another connection string.
			var builder = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("AKUZ_TEST_PG") ?? "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres");
			adminConnectionString = builder.ConnectionString;
			// An 8 hex digit suffix gives each fixture its own database, which DeploySchema=true
			// fills with the schema.
			DatabaseName = "akuz_fias_" + Guid.NewGuid().ToString("N").Substring(0, 8);
			builder.Database = DatabaseName;
			ConnectionString = builder.ConnectionString;
			WorkFolder = Path.Combine(Path.GetTempPath(), "akuz-fias-" + Guid.NewGuid().ToString("N").Substring(0, 8));
			Directory.CreateDirectory(WorkFolder);

			// The listener prefix ends in "/fias/", so it also receives requests for VersionsUrl
			// under it.
			var httpPort = FreePort();
			VersionsUrl = "http://127.0.0.1:" + httpPort + "/fias/versions";
			listener.Prefixes.Add("http://127.0.0.1:" + httpPort + "/fias/");
			listener.Start();
			// A background thread does not keep the test process alive if Dispose never runs.
			new Thread(Serve) { IsBackground = true }.Start();

			// The server port is found after the HTTP port is taken, so the two differ.
			Port = FreePort();
			var dir = Path.GetDirectoryName(typeof(FiasServerFixture).Assembly.Location);
			var exe = Path.Combine(dir, "AKUZ.Server.exe");
			var arguments = "ListenAddress=127.0.0.1 Port=" + Port + " Schemas=FIASServer StopOnInputEnd=true DeploySchema=true" +
				" \"ConnectionString=" + ConnectionString + "\" FIAS.LoadFIASProcessHandler.URLService=" + VersionsUrl;
			// Under Mono the executable cannot be started directly, so it is passed to "mono" with
			// --debug and the arguments follow it.
			var onMono = Type.GetType("Mono.Runtime") != null;
			var start = new System.Diagnostics.ProcessStartInfo(onMono ? "mono" : exe, onMono ? "--debug \"" + exe + "\" " + arguments : arguments)
			{
				WorkingDirectory = dir,
				UseShellExecute = false,
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
				RedirectStandardError = true
			};
			// Removed from the child's environment so the server program is not given a value from
			// the test runner alongside the ConnectionString argument.
			start.EnvironmentVariables.Remove("AKUZ_CONNECTION_STRING");
			var ready = new ManualResetEvent(false);
			server = System.Diagnostics.Process.Start(start);
			// A null Data marks the end of the stream and is skipped; the event is set on the
			// first line starting with "AKUZ server started".
			server.OutputDataReceived += (s, e) =>
			{
				if (e.Data == null)
					return;
				lock (log)
					log.WriteLine(e.Data);
				if (e.Data.StartsWith("AKUZ server started", StringComparison.Ordinal))
					ready.Set();
			};
			server.ErrorDataReceived += (s, e) =>
			{
				if (e.Data != null)
					lock (log)
						log.WriteLine(e.Data);
			};
			server.BeginOutputReadLine();
			server.BeginErrorReadLine();
			// Start fails after 120 seconds without the start line, or when the process has
			// already exited, with the collected log in the message.
			if (!ready.WaitOne(TimeSpan.FromSeconds(120)) || server.HasExited)
				throw new InvalidOperationException("The server did not start:\n" + Log);
		}

		public int Port { get; private set; }

		public string DatabaseName { get; private set; }

		public string ConnectionString { get; private set; }

		public string VersionsUrl { get; private set; }

		/// <summary>
		/// A folder for the files of the tests and the server's unpacked archives.
		/// </summary>
		public string WorkFolder { get; private set; }

		/// <summary>
		/// The JSON that the versions service answers with.
		/// </summary>
		public string VersionsJson { get; set; }

		/// <summary>
		/// Returns the log collected so far as one string, taken under the same lock the handlers
		/// write with.
		/// </summary>
		public string Log
		{
			get
			{
				lock (log)
					return log.ToString();
			}
		}

		/// <summary>
		/// Answers every request, whatever its path, with the current VersionsJson, or "[]" when it
		/// is null; VersionsJson is read per request, so a test can change it between calls.
		/// </summary>
		private void Serve()
		{
			while (listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = listener.GetContext();
				}
				catch (Exception)
				{
					// GetContext throws once Dispose closes the listener, which ends this thread.
					return;
				}
				var body = Encoding.UTF8.GetBytes(VersionsJson ?? "[]");
				context.Response.ContentType = "application/json; charset=utf-8";
				context.Response.ContentLength64 = body.Length;
				context.Response.OutputStream.Write(body, 0, body.Length);
				context.Response.Close();
			}
		}

		/// <summary>
		/// The first value of a query on the test database; the arguments are the parameters @p0, @p1 ...
		/// </summary>
		public object Scalar(string sql, params object[] args)
		{
			// Opens a new connection for each query; args are bound by position, so args[0] is @p0
			// and args[1] is @p1.
			using (var connection = new NpgsqlConnection(ConnectionString))
			{
				connection.Open();
				using (var command = new NpgsqlCommand(sql, connection))
				{
					for (var i = 0; i < args.Length; i++)
						command.Parameters.AddWithValue("p" + i, args[i]);
					return command.ExecuteScalar();
				}
			}
		}

		/// <summary>
		/// Binding to port 0 makes the system pick a free port; the listener is stopped at once so
		/// the server or the HTTP listener can bind it.
		/// </summary>
		private static int FreePort()
		{
			var tcp = new TcpListener(IPAddress.Loopback, 0);
			tcp.Start();
			var port = ((IPEndPoint)tcp.LocalEndpoint).Port;
			tcp.Stop();
			return port;
		}

		/// <summary>
		/// The server was started with StopOnInputEnd=true, so closing its input asks it to stop;
		/// after 15 seconds it is killed.
		/// </summary>
		public void Dispose()
		{
			try
			{
				server.StandardInput.Close();
				if (!server.WaitForExit(15000))
					server.Kill();
			}
			catch (InvalidOperationException)
			{
			}
			listener.Close();
			// Pooled connections to the test database are closed before the drop; WITH (FORCE)
			// also ends the server's own sessions.
			NpgsqlConnection.ClearAllPools();
			using (var connection = new NpgsqlConnection(adminConnectionString))
			{
				connection.Open();
				// a database name cannot be a parameter; it is made above of letters, digits and "_"
				using (var command = new NpgsqlCommand("DROP DATABASE IF EXISTS \"" + DatabaseName + "\" WITH (FORCE)", connection))
					command.ExecuteNonQuery();
			}
			// Deletes every temporary directory whose name begins with the work folder's name, the
			// work folder itself included, with all its contents.
			foreach (var dir in Directory.GetDirectories(Path.GetTempPath(), Path.GetFileName(WorkFolder) + "*"))
				Directory.Delete(dir, true);
		}
	}

	/// <summary>
	/// 007's LoadFIASProcessHandler on the server program: the GAR version list from a service, a GAR archive (XML
	/// files in a zip, as the federal service gives them) loaded whole and as a delta into PostgreSQL, and the old
	/// FIAS XML files from a folder; each checked by query on the database.
	/// </summary>
	public class FiasLoadTests : IClassFixture<FiasServerFixture>
	{
		/// <summary>
		/// Both numbers are the VersionId values in the JSON EnsureVersions serves, so rows exist
		/// for them before a load names them.
		/// </summary>
		private const int FullVersion = 20240105;
		private const int DeltaVersion = 20240112;

		private readonly FiasServerFixture server;

		/// <summary>
		/// The static client connection is made again for each test instance, against this
		/// fixture's server port.
		/// </summary>
		public FiasLoadTests(FiasServerFixture server)
		{
			this.server = server;
			RemotingClient.Connect("127.0.0.1", server.Port);
		}

		[Fact]
		public void GarArchiveLoadsIntoPostgreSqlWholeAndThenAsDelta()
		{
			// The version rows must exist before LoadGARFIAS is given a VersionId.
			EnsureVersions();

			// the whole registry: two streets, a house and the object levels, as in a GAR archive (region folders)
			var full = MakeZip(new Dictionary<string, string>
			{
				{ "77/AS_ADDR_OBJ_20240105_0f1e2d3c.XML", AddrObjXml(Tuple.Create(1001L, 5001L, "Тестовая"), Tuple.Create(1002L, 5002L, "Садовая")) },
				{ "77/AS_HOUSES_20240105_0f1e2d3c.XML",
					"<?xml version=\"1.0\" encoding=\"utf-8\"?><HOUSES><HOUSE ID=\"3001\" OBJECTID=\"7001\" OBJECTGUID=\"6a7d1b3e-3c34-4f4c-9d59-7c1e0f7a9b01\" CHANGEID=\"1\" HOUSENUM=\"12\" ADDNUM1=\"1\" HOUSETYPE=\"2\" ADDTYPE1=\"1\" OPERTYPEID=\"10\" PREVID=\"0\" NEXTID=\"0\" UPDATEDATE=\"2024-01-05\" STARTDATE=\"2024-01-05\" ENDDATE=\"2079-06-06\" ISACTUAL=\"1\" ISACTIVE=\"1\" /></HOUSES>" },
				{ "AS_OBJECT_LEVELS_20240105_0f1e2d3c.XML",
					"<?xml version=\"1.0\" encoding=\"utf-8\"?><OBJECTLEVELS><OBJECTLEVEL LEVEL=\"1\" NAME=\"Субъект РФ\" UPDATEDATE=\"2024-01-05\" STARTDATE=\"1900-01-01\" ENDDATE=\"2079-06-06\" ISACTIVE=\"true\" /><OBJECTLEVEL LEVEL=\"8\" NAME=\"Элемент улично-дорожной сети\" SHORTNAME=\"ул\" UPDATEDATE=\"2024-01-05\" STARTDATE=\"1900-01-01\" ENDDATE=\"2079-06-06\" ISACTIVE=\"false\" /></OBJECTLEVELS>" },
				{ "version.txt", "2024.01.05" }
			});
			// Files in the "77" folder of the archive sit below a region folder; the object levels
			// file and version.txt are at the root.
			RunLoadGar(full, FullVersion, true);

			// The delta below relies on this full load having run first in the same test.
			Assert.Equal(2L, server.Scalar("SELECT count(*) FROM fias.t_addr_obj"));
			Assert.Equal("Тестовая", server.Scalar("SELECT name FROM fias.t_addr_obj WHERE id = @p0", 1001L));
			Assert.Equal(new DateTime(2079, 6, 6), server.Scalar("SELECT enddate FROM fias.t_addr_obj WHERE objectid = @p0", 5002L));
			Assert.Equal("12", server.Scalar("SELECT housenum FROM fias.t_houses WHERE objectguid = @p0", new Guid("6a7d1b3e-3c34-4f4c-9d59-7c1e0f7a9b01")));
			// The level 8 entry was sent with ISACTIVE "false" and must come back as a boolean
			// false.
			Assert.Equal(false, server.Scalar("SELECT isactive FROM fias.t_object_levels WHERE level = @p0", 8));
			Assert.Equal(true, server.Scalar("SELECT garloaded FROM fias.t_gar_version WHERE versionid = @p0", FullVersion));
			// The full version and the delta version end with different garstatus values, 0 here
			// and 1 for the delta below.
			Assert.Equal(0, server.Scalar("SELECT garstatus FROM fias.t_gar_version WHERE versionid = @p0", FullVersion));

			// the delta: one street renamed, one new; merged by ID
			var delta = MakeZip(new Dictionary<string, string>
			{
				{ "77/AS_ADDR_OBJ_20240112_1a2b3c4d.XML", AddrObjXml(Tuple.Create(1002L, 5002L, "Яблоневая"), Tuple.Create(1003L, 5003L, "Новая")) }
			});
			// The delta holds only address objects: ID 1002 again under a new name and a new ID
			// 1003.
			RunLoadGar(delta, DeltaVersion, false);

			// Two rows plus one new make 3; ID 1001 is not in the delta and keeps its name, and
			// 1002 takes the new one.
			Assert.Equal(3L, server.Scalar("SELECT count(*) FROM fias.t_addr_obj"));
			Assert.Equal("Тестовая", server.Scalar("SELECT name FROM fias.t_addr_obj WHERE id = @p0", 1001L));
			Assert.Equal("Яблоневая", server.Scalar("SELECT name FROM fias.t_addr_obj WHERE id = @p0", 1002L));
			Assert.Equal("Новая", server.Scalar("SELECT name FROM fias.t_addr_obj WHERE id = @p0", 1003L));
			// The delta has no houses file, so the house from the full load is kept and the count
			// stays 1.
			Assert.Equal(1L, server.Scalar("SELECT count(*) FROM fias.t_houses"));
			Assert.Equal(1, server.Scalar("SELECT garstatus FROM fias.t_gar_version WHERE versionid = @p0", DeltaVersion));
		}

		[Fact]
		public void VersionListComesFromTheConfiguredServiceAndNewVersionsAreStored()
		{
			// Whichever test calls EnsureVersions first fills the table; the other finds rows and
			// returns.
			EnsureVersions();

			// The stored delta URL must be the GarXMLDeltaURL the local service sent for that
			// version.
			Assert.Equal(2L, server.Scalar("SELECT count(*) FROM fias.t_gar_version WHERE versionid IN (@p0, @p1)", FullVersion, DeltaVersion));
			Assert.Equal("http://127.0.0.1/gar/gar_delta_xml_20240112.zip", server.Scalar("SELECT gardeltaurl FROM fias.t_gar_version WHERE versionid = @p0", DeltaVersion));

			// a second update finds nothing new
			var process = new Process("FiasVersionsUpdate");
			// The JSON is unchanged since EnsureVersions, so a second FiasVersionsUpdate finds no
			// new version and the total row count stays 2.
			var output = process.Run();
			var message = (ClientMessageBoxInfo)((Process)output["successMessage"]).Object;
			Assert.Contains("текущие версии актуальны", message.Text);
			Assert.Equal(2L, server.Scalar("SELECT count(*) FROM fias.t_gar_version"));
		}

		[Fact]
		public void OldFiasXmlFilesLoadFromAFolderOnce()
		{
			// This folder lies under WorkFolder, so Dispose removes it with the rest.
			var folder = Path.Combine(server.WorkFolder, "fias-old");
			Directory.CreateDirectory(folder);
			File.WriteAllText(Path.Combine(folder, "AS_ADDROBJ_20240105_1.XML"),
				"<?xml version=\"1.0\" encoding=\"utf-8\"?><AddressObjects>" +
				"<Object AOID=\"0c5b2444-70a0-4932-980c-b4dc0d3f02b5\" AOGUID=\"29251dcf-00a1-4e34-98d4-5c47484a36d4\" FORMALNAME=\"Тверская\" OFFNAME=\"Тверская\" SHORTNAME=\"ул\" AOLEVEL=\"7\" REGIONCODE=\"77\" AREACODE=\"000\" AUTOCODE=\"0\" CITYCODE=\"000\" CTARCODE=\"000\" PLACECODE=\"000\" PLANCODE=\"0000\" STREETCODE=\"0001\" EXTRCODE=\"0000\" SEXTCODE=\"000\" PLAINCODE=\"770000000000001\" CODE=\"77000000000000100\" CURRSTATUS=\"0\" ACTSTATUS=\"1\" LIVESTATUS=\"1\" CENTSTATUS=\"0\" OPERSTATUS=\"1\" IFNSFL=\"7710\" IFNSUL=\"7710\" OKATO=\"45286585000\" OKTMO=\"45382000\" POSTALCODE=\"125009\" STARTDATE=\"1900-01-01\" ENDDATE=\"2079-06-06\" UPDATEDATE=\"2011-09-13\" />" +
				"</AddressObjects>");
			File.WriteAllText(Path.Combine(folder, "AS_HOUSE_20240105_1.XML"),
				"<?xml version=\"1.0\" encoding=\"utf-8\"?><Houses>" +
				"<House HOUSEID=\"5f8fb5a4-3c0b-4d5c-b1d1-5c0a3a7f6b11\" HOUSEGUID=\"3e2b7bd6-7b5e-4d34-9b2c-2d5b8d2f7c22\" AOGUID=\"29251dcf-00a1-4e34-98d4-5c47484a36d4\" HOUSENUM=\"7\" BUILDNUM=\"2\" STRSTATUS=\"0\" ESTSTATUS=\"2\" STATSTATUS=\"0\" POSTALCODE=\"125009\" STARTDATE=\"1900-01-01\" ENDDATE=\"2079-06-06\" UPDATEDATE=\"2011-09-13\" COUNTER=\"1\" DIVTYPE=\"0\" />" +
				"</Houses>");

			// The same folder is loaded twice; the counts below show that the second run adds no
			// rows.
			RunLoadFiasFiles(folder);
			RunLoadFiasFiles(folder);

			// One address object row after two runs means the file's object was stored once.
			Assert.Equal(1L, server.Scalar("SELECT count(*) FROM fias.t_addrobj"));
			Assert.Equal("Тверская", server.Scalar("SELECT formalname FROM fias.t_addrobj WHERE aoguid = @p0", new Guid("29251dcf-00a1-4e34-98d4-5c47484a36d4")));
			Assert.Equal(1, server.Scalar("SELECT livestatus FROM fias.t_addrobj"));
			Assert.Equal("2", server.Scalar("SELECT buildnum FROM fias.t_house WHERE aoguid = @p0", new Guid("29251dcf-00a1-4e34-98d4-5c47484a36d4")));
			// Each loaded file name is recorded once in t_fias_file.
			Assert.Equal(2L, server.Scalar("SELECT count(*) FROM fias.t_fias_file WHERE filename IN (@p0, @p1)", "AS_ADDROBJ_20240105_1.XML", "AS_HOUSE_20240105_1.XML"));
		}

		/// <summary>
		/// Guards the check and the fill in EnsureVersions, so two callers on this instance do not
		/// both start FiasVersionsUpdate.
		/// </summary>
		private readonly object versionsSync = new object();

		/// <summary>
		/// Fills FIAS.GAR_VERSION through FiasVersionsUpdate from the local versions service (once per server).
		/// </summary>
		private void EnsureVersions()
		{
			lock (versionsSync)
			{
				// Any row at all in the version table counts as filled; the JSON is then not set
				// again.
				if (Convert.ToInt64(server.Scalar("SELECT count(*) FROM fias.t_gar_version")) > 0)
					return;
				// The service lists the delta version first and the full version second; each
				// entry has a full and a delta archive URL.
				server.VersionsJson = "[" +
					"{\"VersionId\":" + DeltaVersion + ",\"TextVersion\":\"БД ФИАС от 12.01.2024\",\"Date\":\"2024-01-12\",\"GarXMLFullURL\":\"http://127.0.0.1/gar/gar_xml_20240112.zip\",\"GarXMLDeltaURL\":\"http://127.0.0.1/gar/gar_delta_xml_20240112.zip\"}," +
					"{\"VersionId\":" + FullVersion + ",\"TextVersion\":\"БД ФИАС от 05.01.2024\",\"Date\":\"2024-01-05\",\"GarXMLFullURL\":\"http://127.0.0.1/gar/gar_xml_20240105.zip\",\"GarXMLDeltaURL\":\"http://127.0.0.1/gar/gar_delta_xml_20240105.zip\"}" +
					"]";
				var process = new Process("FiasVersionsUpdate");
				var output = process.Run();
				// No error message may come back, and the success message must name the date of
				// the full version.
				Assert.Null(output["errorMessage"]);
				var message = (ClientMessageBoxInfo)((Process)output["successMessage"]).Object;
				Assert.Contains("2024-01-05", message.Text);
			}
		}

		/// <summary>
		/// Sends the archive bytes in ParamZip; both calls use the same "unpack" folder under
		/// WorkFolder, and IsFull tells a whole registry from a delta.
		/// </summary>
		private void RunLoadGar(byte[] zip, int versionId, bool isFull)
		{
			var process = new Process("LoadGARFIAS");
			process.SetParameterValue("ParamZip", zip);
			process.SetParameterValue("UnpackFolder", Path.Combine(server.WorkFolder, "unpack"));
			process.SetParameterValue("VersionId", versionId);
			process.SetParameterValue("IsFull", isFull);
			process.Run();
		}

		private static void RunLoadFiasFiles(string folder)
		{
			var process = new Process("LoadFIASFiles");
			process.SetParameterValue("ParamZip", folder);
			process.Run();
		}

		/// <summary>
		/// Each tuple gives ID, OBJECTID and NAME of a level 8 street; every OBJECTGUID is a new
		/// random GUID, so no two calls repeat one.
		/// </summary>
		private static string AddrObjXml(params Tuple<long, long, string>[] objects)
		{
			var xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><ADDRESSOBJECTS>");
			foreach (var o in objects)
			{
				xml.Append("<OBJECT ID=\"").Append(o.Item1).Append("\" OBJECTID=\"").Append(o.Item2)
					.Append("\" OBJECTGUID=\"").Append(Guid.NewGuid()).Append("\" CHANGEID=\"1\" NAME=\"").Append(o.Item3)
					.Append("\" TYPENAME=\"ул\" LEVEL=\"8\" OPERTYPEID=\"10\" PREVID=\"0\" NEXTID=\"0\" UPDATEDATE=\"2024-01-05\" STARTDATE=\"2024-01-05\" ENDDATE=\"2079-06-06\" ISACTUAL=\"1\" ISACTIVE=\"1\" />");
			}
			return xml.Append("</ADDRESSOBJECTS>").ToString();
		}

		/// <summary>
		/// Builds a zip in memory whose entries are the dictionary keys, with folder parts such as
		/// "77/" kept in the entry names.
		/// </summary>
		private static byte[] MakeZip(Dictionary<string, string> files)
		{
			using (var memory = new MemoryStream())
			{
				// leaveOpen is true so the memory stream is still readable once the archive is
				// disposed, which writes the zip's central directory.
				using (var archive = new ZipArchive(memory, ZipArchiveMode.Create, true))
				{
					foreach (var file in files)
					{
						// UTF8Encoding(false) writes no byte order mark before the XML
						// declaration.
						using (var writer = new StreamWriter(archive.CreateEntry(file.Key).Open(), new UTF8Encoding(false)))
							writer.Write(file.Value);
					}
				}
				// Called after the archive's using block, so the bytes include the complete zip.
				return memory.ToArray();
			}
		}
	}
}
