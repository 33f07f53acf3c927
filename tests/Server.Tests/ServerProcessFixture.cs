using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Server.Tests
{
	/// <summary>
	/// The server program (AKUZ.Server.exe) in a process of its own, listening on a free port of 127.0.0.1, with the
	/// EHR schema and the tests' schema, without a database; the other server fixtures start it with their own settings.
	/// </summary>
	public sealed class ServerProcessFixture : IDisposable
	{
		private readonly System.Diagnostics.Process server;
		private readonly StringWriter log = new StringWriter();

		public ServerProcessFixture()
			: this("Schemas=EHRServer;Server.Tests ConnectionString=", 60)
		{
		}

		/// <summary>
		/// Starts the server with these settings (beside its address and port) and waits up to seconds for it.
		/// </summary>
		internal ServerProcessFixture(string settings, int seconds)
		{
			Port = FreePort();
			var dir = Path.GetDirectoryName(typeof(ServerProcessFixture).Assembly.Location);
			var exe = Path.Combine(dir, "AKUZ.Server.exe");
			var arguments = "ListenAddress=127.0.0.1 Port=" + Port + " StopOnInputEnd=true " + settings;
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
			if (!ready.WaitOne(TimeSpan.FromSeconds(seconds)) || server.HasExited)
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

		private static int FreePort()
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			var port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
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
		}
	}
}
