/*
 * Publishes one ProcessService instance over a single TCP channel: Start registers the channel and
 * marshals the service under ProcessService.ObjectUri, and Stop stops listening, unregisters the
 * channel and clears the static state so that Start can run again.
 */
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;

namespace VCLib.Remoting
{
	/// <summary>
	/// Publishes the ProcessService over .NET Remoting on TCP at tcp://address:port/AKUZ.ProcessService.rem.
	/// </summary>
	public static class RemotingServer
	{
		private static TcpServerChannel channel;
		private static ObjRef published;

		public static string Url { get; private set; }

		public static void Start(string address, int port)
		{
			// A Start while already started does nothing, even with another address or port.
			if (channel != null)
				return;
			// Full filtering lets clients send whole objects, such as processes and call contexts,
			// as arguments.
			var provider = new BinaryServerFormatterSinkProvider { TypeFilterLevel = TypeFilterLevel.Full };
			IDictionary properties = new Hashtable();
			properties["name"] = "AKUZ.Server";
			properties["port"] = port;
			properties["bindTo"] = address;
			// machineName makes the URLs of objects handed out name the bound address.
			properties["machineName"] = address;
			channel = new TcpServerChannel(properties, provider);
			ChannelServices.RegisterChannel(channel, false);
			published = RemotingServices.Marshal(new ProcessService(), ProcessService.ObjectUri, typeof(ProcessService));
			Url = "tcp://" + address + ":" + port + "/" + ProcessService.ObjectUri;
		}

		public static void Stop()
		{
			if (channel == null)
				return;
			if (published != null)
				RemotingServices.Unmarshal(published);
			channel.StopListening(null);
			ChannelServices.UnregisterChannel(channel);
			channel = null;
			published = null;
			Url = null;
		}
	}
}
