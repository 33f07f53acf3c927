using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Npgsql;

namespace Server.Tests
{
	/// <summary>
	/// The server program with 009's components (Schemas=AKUZ.ServerComponents;Server.Tests) on a PostgreSQL
	/// database of its own, made with DeploySchema=true.
	/// </summary>
	public sealed class AkuzServerFixture : IDisposable
	{
		private readonly string adminConnectionString;
		private readonly string databaseName;
		private readonly System.Diagnostics.Process server;
		private readonly StringWriter log = new StringWriter();

		public AkuzServerFixture()
		{
			var builder = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("AKUZ_TEST_PG") ?? "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres");
			adminConnectionString = builder.ConnectionString;
			databaseName = "akuz_srv_" + Guid.NewGuid().ToString("N").Substring(0, 8);
			builder.Database = databaseName;
			ConnectionString = builder.ConnectionString;
			var tcp = new TcpListener(IPAddress.Loopback, 0);
			tcp.Start();
			Port = ((IPEndPoint)tcp.LocalEndpoint).Port;
			tcp.Stop();
			var dir = Path.GetDirectoryName(typeof(AkuzServerFixture).Assembly.Location);
			var exe = Path.Combine(dir, "AKUZ.Server.exe");
			var arguments = "ListenAddress=127.0.0.1 Port=" + Port + " Schemas=AKUZ.ServerComponents;Server.Tests StopOnInputEnd=true DeploySchema=true \"ConnectionString=" + ConnectionString + "\"";
			var onMono = Type.GetType("Mono.Runtime") != null;
			var start = new ProcessStartInfo(onMono ? "mono" : exe, onMono ? "--debug \"" + exe + "\" " + arguments : arguments)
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
			if (!ready.WaitOne(TimeSpan.FromSeconds(300)) || server.HasExited)
				throw new InvalidOperationException("The server did not start:\n" + Log);
		}

		public int Port { get; private set; }

		public string ConnectionString { get; private set; }

		public string Log
		{
			get
			{
				lock (log)
					return log.ToString();
			}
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
			using (var connection = new NpgsqlConnection(adminConnectionString))
			{
				connection.Open();
				using (var command = new NpgsqlCommand("DROP DATABASE IF EXISTS \"" + databaseName + "\" WITH (FORCE)", connection))
					command.ExecuteNonQuery();
			}
		}
	}
}
