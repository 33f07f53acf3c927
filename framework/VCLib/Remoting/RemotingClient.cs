using System;
using System.Collections;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using PriteTra.DataAccess;
using VCLib.Common;

namespace VCLib.Remoting
{
	/// <summary>
	/// The client's side of the connection: runs processes on the server (it is the client's Process.Runner) and
	/// is the server's ProcessService for the client's data provider.
	/// </summary>
	public class RemotingClient : IProcessRunner
	{
		private static readonly object sync = new object();
		private static TcpClientChannel channel;

		public RemotingClient(string host, int port)
		{
			EnsureChannel();
			Url = "tcp://" + host + ":" + port + "/" + ProcessService.ObjectUri;
			Service = (ProcessService)Activator.GetObject(typeof(ProcessService), Url);
			CallContext = new ClientCallContext();
		}

		public string Url { get; private set; }

		public ProcessService Service { get; private set; }

		public ClientCallContext CallContext { get; set; }

		/// <summary>
		/// Connects the program to the server: processes and the data provider go to it.
		/// </summary>
		public static RemotingClient Connect(string host, int port)
		{
			var client = new RemotingClient(host, port);
			Process.Runner = client;
			DataProvider.Current = new RemoteDataProvider(client);
			return client;
		}

		public ProcessOutput Run(Process process)
		{
			return Service.Run(process, CallContext);
		}

		private static void EnsureChannel()
		{
			lock (sync)
			{
				if (channel != null)
					return;
				var provider = new BinaryClientFormatterSinkProvider();
				IDictionary properties = new Hashtable();
				properties["name"] = "AKUZ.Client";
				channel = new TcpClientChannel(properties, provider);
				ChannelServices.RegisterChannel(channel, false);
			}
		}
	}
}
