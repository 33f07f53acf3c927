/*
 * Starts the server executable as a child process on a free loopback port with an empty connection
 * string, and the constructor returns only once the server's standard output prints its start
 * line. Standard output and standard error both feed one log, locked because their events come on
 * other threads, so a failed start can show everything printed. Dispose closes standard input to
 * end the server, kills it after ten seconds, and clears the client's data provider.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Client.Tests
{
	/// <summary>
	/// The server program (AKUZ.Server.exe) in a process of its own on a free port of 127.0.0.1, without a database.
	/// </summary>
	public sealed class ServerFixture : IDisposable
	{
		private readonly System.Diagnostics.Process server;
		private readonly StringWriter log = new StringWriter();

		public ServerFixture()
		{
			// Port 0 lets the system choose a free port; the listener is stopped at once so the
			// server can bind that port itself.
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			Port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			var dir = Path.GetDirectoryName(typeof(ServerFixture).Assembly.Location);
			var exe = Path.Combine(dir, "AKUZ.Server.exe");
			var arguments = "ListenAddress=127.0.0.1 Port=" + Port + " Schemas=EHRServer StopOnInputEnd=true ConnectionString=";
			// Under Mono the executable is run through the mono launcher, with its quoted path as
			// the first argument.
			var onMono = Type.GetType("Mono.Runtime") != null;
			var start = new ProcessStartInfo(onMono ? "mono" : exe, onMono ? "\"" + exe + "\" " + arguments : arguments)
			{
				WorkingDirectory = dir,
				UseShellExecute = false,
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
				RedirectStandardError = true
			};
			// With the variable removed, the empty ConnectionString argument is the only
			// connection string the server is given.
			start.EnvironmentVariables.Remove("AKUZ_CONNECTION_STRING");
			var ready = new ManualResetEvent(false);
			server = System.Diagnostics.Process.Start(start);
			// The handlers are attached before BeginOutputReadLine, so no line is read without
			// them; a null Data marks the end of the stream.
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
			// Waits up to 60 seconds for the start line; a server that printed it but has already
			// exited also fails.
			if (!ready.WaitOne(TimeSpan.FromSeconds(60)) || server.HasExited)
				throw new InvalidOperationException("The server did not start:\n" + Log);
		}

		public int Port { get; private set; }

		public string Log
		{
			get
			{
				lock (log)
					return log.ToString();
			}
		}

		public void Dispose()
		{
			try
			{
				// Closing standard input ends the server, as StopOnInputEnd=true asks;
				// InvalidOperationException is caught for a process that is already gone.
				server.StandardInput.Close();
				if (!server.WaitForExit(10000))
					server.Kill();
			}
			catch (InvalidOperationException)
			{
			}
			server.Dispose();
			// the client's data provider was this server; a later test class must not reach it
			PriteTra.DataAccess.DataProvider.Current = null;
		}
	}
}
