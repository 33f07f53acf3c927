/*
 * Runs the server process. It reads settings from the config file and command line, and connects
 * data access when a connection string is present. It then loads each schema assembly into a
 * ServerHost and can deploy the database schema plus the embedded .sql scripts. Finally it starts
 * the host and blocks until a stop signal arrives. Main returns 0 after a normal stop and 1 when
 * starting, waiting or stopping throws.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using PriteTra.Common;
using PriteTra.DataAccess;
using PriteTra.Deploy;
using PriteTra.Parsing;
using PriteTra.Server;
using PriteTra.Server.Processing;

namespace AKUZ.Server.Host
{
	/// <summary>
	/// The AKUZ application server: mono AKUZ.Server.exe [ConnectionString=...] [ListenAddress=127.0.0.1]
	/// [Port=8765] [DeploySchema=true] [Collation=C.UTF-8] [Schemas=EHRServer;FIASServer;OBSC] [StartComponents=Schema.Component;...] [WebServicePort=8766] [WebServiceAddress=127.0.0.1] [Component.Setting=value ...]. It runs until
	/// Ctrl+C, SIGTERM or the end of its standard input when started with StopOnInputEnd=true.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			Trace.Listeners.Add(new ConsoleTraceListener());
			// AutoFlush writes each trace line to the console at once.
			Trace.AutoFlush = true;
			// Runs before the try, so an exception from loading settings is not turned into exit
			// code 1 by the catch below.
			var settings = ServerSettings.Load(args);
			try
			{
				var host = Start(settings);
				Console.WriteLine("AKUZ server started on tcp://" + settings.ListenAddress + ":" + settings.Port);
				Wait(settings);
				host.Stop();
				Console.WriteLine("AKUZ server stopped");
				return 0;
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine("AKUZ server failed: " + ex);
				return 1;
			}
		}

		public static ServerHost Start(ServerSettings settings)
		{
			var connectionString = settings.ConnectionString;
			// With no connection string, Parser.Current, DataProvider.Current and the
			// ServerProcessor settings keep whatever values they already had.
			if (!string.IsNullOrEmpty(connectionString))
			{
				Parser.Current = new Parser(connectionString);
				DataProvider.Current = new PostgreDataProvider();
				// The lambda reads Parser.Current on each call, not once here.
				ServerProcessor.ConnectionFactory = () => Parser.Current.CreateConnection();
				ServerProcessor.UseTransaction = PostgreDataProvider.UseTransaction;
			}
			else
				TraceWrapper.WriteLine("No connection string: the server runs without a database.", "Server");

			// The server assemblies first: their entity assemblies are then loaded for the schema deployment.
			var host = new ServerHost();
			// Each name is loaded with Assembly.Load, in order; for example Schemas=A,B loads A,
			// then B.
			foreach (var name in settings.Schemas)
				host.AddSchemaStarters(Assembly.Load(name));

			if (settings.DeploySchema)
			{
				if (string.IsNullOrEmpty(connectionString))
					throw new InvalidOperationException("DeploySchema needs a ConnectionString.");
				// CreateDatabase = true creates the database first if it is missing; Collation
				// defaults to C.UTF-8.
				new SchemaDeployer(connectionString) { CreateDatabase = true, Collation = settings["Collation"] ?? "C.UTF-8" }.Deploy();
				// then the stored procedures that the server assemblies ship as embedded .sql files (009's added/*.sql)
				foreach (var name in settings.Schemas)
					RunSqlResources(Assembly.Load(name));
				TraceWrapper.WriteLine("Schema deployed.", "Server");
			}

			// Passed as a method group, so each component's parameters are collected when asked
			// for; OBSC.Sync.Interval=5 gives OBSC.Sync the entry Interval=5.
			host.Starter.ParametersOf = settings.ComponentParameters;
			foreach (var key in settings.StartComponents)
				host.Starter.StartStopped.Add(key);
			host.WebServiceAddress = settings.WebServiceBaseAddress;
			host.WebServiceAddressing = settings.WebServiceAddressing;
			// All host properties are assigned before this call.
			host.Start(settings.ListenAddress, settings.Port);
			return host;
		}

		/// <summary>
		/// Runs each manifest resource whose name ends in .sql, ignoring case, as a single command
		/// on a fresh connection, with no transaction. A failing script leaves the earlier ones
		/// applied and its exception ends Start. It is only called after a connection string has
		/// set Parser.Current.
		/// </summary>
		private static void RunSqlResources(Assembly assembly)
		{
			foreach (var resource in assembly.GetManifestResourceNames())
			{
				if (!resource.EndsWith(".sql", StringComparison.OrdinalIgnoreCase))
					continue;
				using (var reader = new System.IO.StreamReader(assembly.GetManifestResourceStream(resource)))
				using (var connection = Parser.Current.CreateConnection())
				{
					connection.Open();
					using (var command = connection.CreateCommand())
					{
						command.CommandText = reader.ReadToEnd();
						command.ExecuteNonQuery();
					}
				}
			}
		}

		private static void Wait(ServerSettings settings)
		{
			var stop = new ManualResetEvent(false);
			Console.CancelKeyPress += (sender, e) =>
			{
				// Cancelling the default Ctrl+C termination keeps the process alive, so Main can
				// still call host.Stop.
				e.Cancel = true;
				stop.Set();
			};
			AppDomain.CurrentDomain.ProcessExit += (sender, e) => stop.Set();
			// A bare StopOnInputEnd argument also qualifies, since Load stores "true" for
			// arguments without =.
			if (string.Equals(settings["StopOnInputEnd"], "true", StringComparison.OrdinalIgnoreCase))
			{
				// A background thread, so it does not keep the process running after Main returns.
				new Thread(() =>
				{
					// ReadLine returns null only at the end of input; the lines read are
					// discarded.
					while (Console.In.ReadLine() != null)
					{
					}
					stop.Set();
				}) { IsBackground = true }.Start();
			}
			stop.WaitOne();
		}
	}
}
