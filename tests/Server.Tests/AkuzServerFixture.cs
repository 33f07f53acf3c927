using System;
using Npgsql;

namespace Server.Tests
{
	/// <summary>
	/// The server program with 009's components, started as its configuration starts them
	/// (Schemas=EHRServer;FIASServer;OBSC;AKUZ.ServerComponents, and Server.Tests), on a PostgreSQL database of its own,
	/// a copy of the database that the program deployed once in the test run (DeploySchema=true, SchemaTemplate).
	/// </summary>
	public sealed class AkuzServerFixture : IDisposable
	{
		private readonly string adminConnectionString;
		private readonly string databaseName;
		private readonly ServerProcessFixture server;

		internal const string Schemas = "EHRServer;FIASServer;OBSC;AKUZ.ServerComponents;Server.Tests";

		public AkuzServerFixture()
			: this("")
		{
		}

		/// <summary>
		/// The same server with more settings (component settings as {schema}.{component}.{setting}=value).
		/// </summary>
		internal AkuzServerFixture(string settings)
		{
			var builder = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("AKUZ_TEST_PG") ?? "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres");
			adminConnectionString = builder.ConnectionString;
			databaseName = "akuz_srv_" + Guid.NewGuid().ToString("N").Substring(0, 8);
			builder.Database = databaseName;
			ConnectionString = builder.ConnectionString;
			SchemaTemplate.CreateDatabase(ConnectionString, Schemas);
			server = new ServerProcessFixture("Schemas=" + Schemas + " " + StartComponents + " \"ConnectionString=" + ConnectionString + "\" " + settings, 300);
		}

		/// <summary>
		/// 009's starter registers these stopped; the tests send their processes (RabbitSendObjectHolderTests gives
		/// RabbitSendObjectHolder a broker; HospitalServicesProcessHolder: the day's bed movements, diet tables).
		/// </summary>
		private const string StartComponents = "StartComponents=AKUZ.RabbitSendObjectHolder;AKUZ.HospitalServicesProcessHolder";

		public int Port
		{
			get { return server.Port; }
		}

		/// <summary>
		/// A second server program on this database, not deployed again: the holders that read at their start (the
		/// lists of EnumHolder, the user logins) read what the test saved; with more settings (a later one replaces one above).
		/// </summary>
		public ServerProcessFixture Restarted(string settings = "")
		{
			return new ServerProcessFixture("Schemas=" + Schemas + " " + StartComponents + " \"ConnectionString=" + ConnectionString + "\" " + settings, 300);
		}

		/// <summary>
		/// The "7za.exe" that 009's handlers start beside their assembly (the server ships it there): here a link to
		/// Debian's 7za (p7zip-full), which takes the same command line.
		/// </summary>
		public static void LinkArchiver()
		{
			var archiver = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(AkuzServerFixture).Assembly.Location), "7za.exe");
			if (!System.IO.File.Exists(archiver))
				System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("ln", "-s /usr/bin/7za \"" + archiver + "\"") { UseShellExecute = false }).WaitForExit();
		}

		public string ConnectionString { get; private set; }

		public string Log
		{
			get { return server.Log; }
		}

		public object Scalar(string sql, params object[] args)
		{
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

		public void Dispose()
		{
			server.Dispose();
			NpgsqlConnection.ClearAllPools();
			// a database name cannot be a parameter; it is made above of letters, digits and "_"
			using (var connection = new NpgsqlConnection(adminConnectionString))
			{
				connection.Open();
				// dropping the thousands of tables of the deployed schema can outlast the default 30 seconds on a busy machine
				using (var command = new NpgsqlCommand("DROP DATABASE IF EXISTS \"" + databaseName + "\" WITH (FORCE)", connection) { CommandTimeout = 600 })
					command.ExecuteNonQuery();
			}
		}
	}
}
