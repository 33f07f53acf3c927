/*
 * Starts a private RabbitMQ node for the tests and stops it on Dispose. The constructor picks free
 * loopback ports, a unique node name and a fresh temporary folder, and passes them to the server
 * script as environment variables. It then launches the script and polls the AMQP port until it
 * accepts connections. Output from both streams is collected into a log, which goes into the
 * exception if startup fails. Dispose stops the node through rabbitmqctl with the same
 * environment, then removes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Server.Tests
{
	/// <summary>
	/// A RabbitMQ broker of its own (Debian's rabbitmq-server) on free ports of 127.0.0.1, with its data in a
	/// temporary folder; the user guest/guest. Disposing stops the node.
	/// </summary>
	public sealed class RabbitBroker : IDisposable
	{
		private const string BinFolder = "/usr/lib/rabbitmq/bin";
		private readonly string folder;
		private readonly Process process;
		private readonly StringWriter log = new StringWriter();

		public RabbitBroker()
		{
			var server = Path.Combine(BinFolder, "rabbitmq-server");
			if (!File.Exists(server))
				throw new InvalidOperationException("RabbitMQ is not installed: " + server + " is missing (Debian package rabbitmq-server).");
			Port = FreePort();
			// A random suffix keeps node names distinct when several brokers run at once.
			NodeName = "akuztest" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@localhost";
			folder = Path.Combine(Path.GetTempPath(), "akuz-rabbit-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			var start = new ProcessStartInfo(server)
			{
				UseShellExecute = false,
				RedirectStandardOutput = true,
				RedirectStandardError = true
			};
			SetEnvironment(start);
			process = Process.Start(start);
			// Both streams are read asynchronously into the log, so the child never blocks on a
			// full pipe.
			process.OutputDataReceived += (s, e) => Log(e.Data);
			process.ErrorDataReceived += (s, e) => Log(e.Data);
			process.BeginOutputReadLine();
			process.BeginErrorReadLine();
			// Polls every half second for up to 120 seconds. If the process exits or the deadline
			// passes, it disposes what was started and throws with the collected output.
			var until = DateTime.UtcNow.AddSeconds(120);
			while (!Accepts(Port))
			{
				if (process.HasExited || DateTime.UtcNow > until)
				{
					Dispose();
					throw new InvalidOperationException("The RabbitMQ broker did not start:\n" + log);
				}
				Thread.Sleep(500);
			}
		}

		/// <summary>The AMQP port.</summary>
		public int Port { get; private set; }

		public string NodeName { get; private set; }

		/// <summary>The connection string RabbitSendObjectHolder reads from its setting ConnectionString.</summary>
		public string HolderConnectionString
		{
			get { return "hostname=127.0.0.1;port=" + Port + ";user=guest;password=guest"; }
		}

		private void SetEnvironment(ProcessStartInfo start)
		{
			start.EnvironmentVariables["RABBITMQ_NODENAME"] = NodeName;
			start.EnvironmentVariables["RABBITMQ_NODE_IP_ADDRESS"] = "127.0.0.1";
			start.EnvironmentVariables["RABBITMQ_NODE_PORT"] = Port.ToString();
			// The Erlang distribution port comes from a second free port, so it does not clash
			// with the AMQP port.
			start.EnvironmentVariables["RABBITMQ_DIST_PORT"] = FreePort().ToString();
			// Data, logs, the plugin list and the config all point into the private folder, so no
			// state is shared with another node.
			start.EnvironmentVariables["RABBITMQ_MNESIA_BASE"] = Path.Combine(folder, "mnesia");
			start.EnvironmentVariables["RABBITMQ_LOG_BASE"] = Path.Combine(folder, "log");
			start.EnvironmentVariables["RABBITMQ_ENABLED_PLUGINS_FILE"] = Path.Combine(folder, "enabled_plugins");
			start.EnvironmentVariables["RABBITMQ_CONFIG_FILE"] = Path.Combine(folder, "rabbitmq");
		}

		private void Log(string line)
		{
			// The handlers pass null at end of stream and run on other threads, hence the null
			// check and the lock.
			if (line != null)
				lock (log)
					log.WriteLine(line);
		}

		private static bool Accepts(int port)
		{
			try
			{
				// A successful connect means the port is listening; a refused connection throws
				// SocketException and counts as not ready.
				using (var client = new TcpClient())
				{
					client.Connect(IPAddress.Loopback, port);
					return true;
				}
			}
			catch (SocketException)
			{
				return false;
			}
		}

		private static int FreePort()
		{
			// Port 0 lets the system pick a free port, which is read back before the listener is
			// released.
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
				// the start script runs the Erlang node as its child: the node is stopped through rabbitmqctl
				var stop = new ProcessStartInfo(Path.Combine(BinFolder, "rabbitmqctl"), "-n " + NodeName + " stop")
				{
					UseShellExecute = false,
					RedirectStandardOutput = true,
					RedirectStandardError = true
				};
				// rabbitmqctl gets the same environment so it reaches the node by its name and
				// ports.
				SetEnvironment(stop);
				using (var ctl = Process.Start(stop))
				{
					// Standard output is read to its end before waiting, so the tool cannot stall
					// on a full pipe.
					ctl.StandardOutput.ReadToEnd();
					ctl.WaitForExit(60000);
				}
				// If the start script is still running after 30 seconds, it is killed.
				if (!process.WaitForExit(30000))
					process.Kill();
			}
			catch (Exception)
			{
			}
			try
			{
				// A failure to delete the folder is ignored, so Dispose does not throw.
				Directory.Delete(folder, true);
			}
			catch (IOException)
			{
			}
			catch (UnauthorizedAccessException)
			{
			}
		}
	}
}
