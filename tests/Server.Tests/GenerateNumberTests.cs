using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Npgsql;
using VCLib.Processes;
using VCLib.Remoting;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// 009's GenerateNumberHandler on the server program (Schemas=AKUZ.ServerComponents): GEN_NUMBERS.GenerateNumber
	/// sent from a client takes numbers from AKUZ.T_GEN_NUMBERS of a PostgreSQL database of the test's own.
	/// </summary>
	public sealed class GenerateNumberTests : IDisposable
	{
		private readonly string adminConnectionString;
		private readonly string connectionString;
		private readonly string databaseName;
		private readonly System.Diagnostics.Process server;
		private readonly StringWriter log = new StringWriter();

		public GenerateNumberTests()
		{
			var builder = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("AKUZ_TEST_PG") ?? "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres");
			adminConnectionString = builder.ConnectionString;
			databaseName = "akuz_num_" + Guid.NewGuid().ToString("N").Substring(0, 8);
			builder.Database = databaseName;
			connectionString = builder.ConnectionString;
			// the table as the model XSLT writes it for AKUZ.GEN_NUMBERS (identifiers in lower case)
			Execute(adminConnectionString, "CREATE DATABASE \"" + databaseName + "\"");
			Execute(connectionString, "CREATE SCHEMA akuz; CREATE TABLE akuz.t_gen_numbers (gennumbersid uuid PRIMARY KEY, entityid integer, numbername varchar(255), nextnumber integer)");

			var tcp = new TcpListener(IPAddress.Loopback, 0);
			tcp.Start();
			var port = ((IPEndPoint)tcp.LocalEndpoint).Port;
			tcp.Stop();
			var dir = Path.GetDirectoryName(typeof(GenerateNumberTests).Assembly.Location);
			var exe = Path.Combine(dir, "AKUZ.Server.exe");
			var arguments = "ListenAddress=127.0.0.1 Port=" + port + " Schemas=AKUZ.ServerComponents StopOnInputEnd=true \"ConnectionString=" + connectionString + "\"";
			var onMono = Type.GetType("Mono.Runtime") != null;
			var start = new System.Diagnostics.ProcessStartInfo(onMono ? "mono" : exe, onMono ? "--debug \"" + exe + "\" " + arguments : arguments)
			{
				WorkingDirectory = dir,
				UseShellExecute = false,
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
				RedirectStandardError = true
			};
			start.EnvironmentVariables.Remove("AKUZ_CONNECTION_STRING");
			var ready = new ManualResetEvent(false);
			server = System.Diagnostics.Process.Start(start);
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
			if (!ready.WaitOne(TimeSpan.FromSeconds(120)) || server.HasExited)
				throw new InvalidOperationException("The server did not start:\n" + log);
			RemotingClient.Connect("127.0.0.1", port);
		}

		[Fact]
		public void NumbersComeFromTheCounterRowAndMoveItOn()
		{
			Assert.Equal(1, GenerateNumberProcess.Run(17, "CARD", 3));
			Assert.Equal(4, GenerateNumberProcess.Run(17, "CARD"));
			Assert.Equal(1, GenerateNumberProcess.Run(17, "TICKET"));

			Assert.Equal(5, Scalar("SELECT nextnumber FROM akuz.t_gen_numbers WHERE entityid = @p0 AND numbername = @p1", 17, "CARD"));
			Assert.Equal(2, Scalar("SELECT nextnumber FROM akuz.t_gen_numbers WHERE entityid = @p0 AND numbername = @p1", 17, "TICKET"));
		}

		private object Scalar(string sql, params object[] args)
		{
			using (var connection = new NpgsqlConnection(connectionString))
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

		private static void Execute(string connectionString, string sql)
		{
			using (var connection = new NpgsqlConnection(connectionString))
			{
				connection.Open();
				using (var command = new NpgsqlCommand(sql, connection))
					command.ExecuteNonQuery();
			}
		}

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
			NpgsqlConnection.ClearAllPools();
			// a database name cannot be a parameter; it is made above of letters, digits and "_"
			Execute(adminConnectionString, "DROP DATABASE IF EXISTS \"" + databaseName + "\" WITH (FORCE)");
		}
	}
}
