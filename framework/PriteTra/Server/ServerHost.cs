using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Description;
using PriteTra.Server.Holders;
using PriteTra.Server.Processing;
using VCLib.Common;
using VCLib.Remoting;

namespace PriteTra.Server
{
	/// <summary>
	/// The application server: registers the framework's components, runs the schema starters of the given
	/// assemblies (Start), starts the components, runs the starters' AfterStart, hosts the web services they recorded
	/// (WebServiceAddress), and serves the processes of clients over .NET Remoting. Processes run on the server go through ServerProcessor.
	/// </summary>
	public class ServerHost
	{
		private readonly Starter starter = new Starter();
		private readonly List<SchemaStarter> schemaStarters = new List<SchemaStarter>();
		private bool started;

		public ServerHost()
		{
			starter.Provider.IsServerSide = true;
		}

		public Starter Starter
		{
			get { return starter; }
		}

		public IList<SchemaStarter> SchemaStarters
		{
			get { return schemaStarters.AsReadOnly(); }
		}

		/// <summary>
		/// The base address of the web services that the starters recorded (WebServiceHolder); null: none is hosted.
		/// </summary>
		public string WebServiceAddress { get; set; }

		/// <summary>
		/// The beginnings of the names of the web services that take WS-Addressing headers.
		/// </summary>
		public ICollection<string> WebServiceAddressing { get; set; }

		/// <summary>
		/// Makes the schema starters (SchemaStarter classes with a constructor taking the Starter) of an assembly.
		/// </summary>
		public void AddSchemaStarters(Assembly assembly)
		{
			foreach (var type in assembly.GetTypes().Where(t => !t.IsAbstract && typeof(SchemaStarter).IsAssignableFrom(t)).OrderBy(t => t.FullName))
			{
				var ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(Starter) }, null);
				if (ctor != null)
					schemaStarters.Add((SchemaStarter)ctor.Invoke(new object[] { starter }));
			}
		}

		public void AddSchemaStarter(SchemaStarter schemaStarter)
		{
			schemaStarters.Add(schemaStarter);
		}

		/// <summary>
		/// Registers and starts the components; with a port above zero also listens for clients on address:port.
		/// </summary>
		public void Start(string address, int port)
		{
			if (started)
				return;
			Process.Runner = new ServerProcessor();
			starter.AddComponent(ObjectDescriptionHolder.Key, typeof(ObjectDescriptionHolder));
			starter.AddComponent(ParametersHolder.Key, typeof(ParametersHolder));
			starter.AddComponent(UsersHolder.Key, typeof(UsersHolder));
			starter.AddComponent(VCLib.Server.Holders.ServersHolder.Key, typeof(VCLib.Server.Holders.ServersHolder));
			starter.AddComponent(VCLib.Entities.Holders.HolderSettingsHolder.Key, typeof(VCLib.Entities.Holders.HolderSettingsHolder));
			starter.AddComponent(PriteTra.Entities.BaseEnumHolder.Key, typeof(PriteTra.Entities.BaseEnumHolder));
			starter.AddComponent(PriteTra.Authentication.AuthenticationHolder.Key, typeof(PriteTra.Authentication.AuthenticationHolder));
			starter.AddComponent(LoginHandler.Key, typeof(LoginHandler));
			starter.AddComponent(ServerHolderInfoHandler.Key, typeof(ServerHolderInfoHandler));
			starter.AddComponent(ReportHandler.Key, typeof(ReportHandler));
			starter.AddComponent(VCLib.Processes.ValidateObjectHandler.Key, typeof(VCLib.Processes.ValidateObjectHandler));
			starter.AddComponent(VCLib.Common.TimeStampHolder.Key, typeof(VCLib.Common.TimeStampHolder));
			starter.AddComponent(VCLib.Common.Holders.TemporaryStorageHolder.Key, typeof(VCLib.Common.Holders.TemporaryStorageHolder));
			foreach (var schemaStarter in schemaStarters)
			{
				TraceWrapper.WriteLine("Schema " + schemaStarter.Name + ": registering components", "ServerHost");
				schemaStarter.Start();
			}
			starter.StartComponents();
			foreach (var schemaStarter in schemaStarters)
			{
				try
				{
					schemaStarter.AfterStart();
				}
				catch (Exception ex)
				{
					TraceWrapper.WriteLine("AfterStart of " + schemaStarter.Name + ": " + ex, "ServerHost");
				}
			}
			if (WebServiceAddress != null)
				VCLib.Server.Holders.WebServiceHolder.CurrentHolder.Open(WebServiceAddress, WebServiceAddressing);
			if (port > 0)
			{
				RemotingServer.Start(address, port);
				TraceWrapper.WriteLine("Listening on " + RemotingServer.Url, "ServerHost");
			}
			started = true;
		}

		public void Stop()
		{
			if (!started)
				return;
			RemotingServer.Stop();
			VCLib.Server.Holders.WebServiceHolder.CurrentHolder.Close();
			starter.StopComponents();
			started = false;
		}
	}
}
