using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Server;
using VCLib.Common;
using VCLib.Remoting;

namespace VCLib.Client
{
	/// <summary>
	/// The client's component host: connects to the server and logs in (Login), runs the client schema starters of
	/// the given assemblies (BeforeStart, Start, then after the modules are loaded AfterStart) and loads the
	/// modules they registered through ClientModulesProcessor, which collects their commands in Commands.
	/// </summary>
	public class ClientHost
	{
		private readonly Starter starter = new Starter();
		private readonly List<SchemaStarter> schemaStarters = new List<SchemaStarter>();
		private System.Threading.Timer sentTimer;

		/// <summary>
		/// How often the started client takes the processes that the server sent it (ConnectedUser.SendProcess) and runs them.
		/// </summary>
		public static TimeSpan SentInterval = TimeSpan.FromSeconds(3);

		public ClientHost()
		{
			Commands = new CommandCollection();
			Features = new Hashtable();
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
		/// The main menu and toolbars that the modules filled.
		/// </summary>
		public CommandCollection Commands { get; private set; }

		public Hashtable Features { get; set; }

		public RemotingClient Connection { get; private set; }

		public PriteTra.Server.LoginInfo Login { get; private set; }

		public ClientModulesProcessor Processor { get; private set; }

		/// <summary>
		/// Connects to the server at host:port as userName and logs in; the server's time becomes the client's
		/// (LocalConfiguration.GetDateTime), its user LocalConfiguration.CurrentUser, its entity ids the descriptions'.
		/// </summary>
		public PriteTra.Server.LoginInfo Connect(string host, int port, string userName)
		{
			var connection = RemotingClient.Connect(host, port);
			connection.CallContext.UserName = userName;
			var login = new Process(LoginHandler.LoginProcessName);
			var info = connection.Run(login)[login] as PriteTra.Server.LoginInfo;
			if (info == null)
				throw new ProcessException("Сервер не ответил на вход.");
			LocalConfiguration.ServerTimeOffset = info.ServerTime - DateTime.Now;
			if (info.EntityIds != null)
				PriteTra.Description.ObjectDescriptionHelper.CurrentSet.SetIndexes(info.EntityIds);
			LocalConfiguration.CurrentUser = info.User;
			Connection = connection;
			Login = info;
			return info;
		}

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
		/// Runs the schema starters and loads the modules (modulesStarted runs before their InitializeModule); processes
		/// then run through them (and the server).
		/// </summary>
		public void Start(Action modulesStarted = null)
		{
			foreach (var schema in schemaStarters)
				schema.BeforeStart();
			// the lists' values, as on the server: entities take their defaults from it (BaseEnumHolder.CurrentHolder)
			starter.AddComponent(PriteTra.Entities.BaseEnumHolder.Key, typeof(PriteTra.Entities.BaseEnumHolder));
			// the request parameters (CURRENT_DATE, CURRENT_USER ...), as on the server: modules read them at their start
			starter.AddComponent(PriteTra.Common.Holders.ParametersHolder.Key, typeof(PriteTra.Common.Holders.ParametersHolder));
			// the validation of objects (ValidateObjectProcess) runs on the client
			starter.AddComponent(VCLib.Processes.ValidateObjectHandler.Key, typeof(VCLib.Processes.ValidateObjectHandler));
			// the extra commands of an object in a context (the print forms' reports)
			starter.AddComponent(VCLib.Client.Holders.ExtraUICommandHolder.Key, typeof(VCLib.Client.Holders.ExtraUICommandHolder));
			foreach (var schema in schemaStarters)
			{
				TraceWrapper.WriteLine("Schema " + schema.Name + ": registering client components", "ClientHost");
				schema.Start();
			}
			Processor = new ClientModulesProcessor(Connection);
			Processor.Load(starter, Commands, Features, modulesStarted);
			foreach (var schema in schemaStarters)
			{
				try
				{
					schema.AfterStart();
				}
				catch (Exception ex)
				{
					TraceWrapper.WriteLine("AfterStart of " + schema.Name + ": " + ex, "ClientHost");
				}
			}
			if (Connection != null)
			{
				// the processes run on the thread of the windows when the client has one
				var context = System.Threading.SynchronizationContext.Current;
				sentTimer = new System.Threading.Timer(s => RunSent(context), null, SentInterval, System.Threading.Timeout.InfiniteTimeSpan);
			}
		}

		private void RunSent(System.Threading.SynchronizationContext context)
		{
			try
			{
				foreach (var process in Connection.Service.TakeSent(Connection.CallContext))
				{
					// sent for this client's components, not back to the server
					process.SendOnServer = false;
					System.Threading.SendOrPostCallback run = s =>
					{
						try
						{
							Processor.Run(process);
						}
						catch (Exception ex)
						{
							TraceWrapper.WriteLine("The process " + process.Name + " that the server sent: " + ex, "ClientHost");
						}
					};
					if (context != null)
						context.Post(run, null);
					else
						run(null);
				}
			}
			catch (Exception ex)
			{
				TraceWrapper.WriteLine("The processes that the server sent could not be taken: " + ex.Message, "ClientHost");
			}
			var timer = sentTimer;
			if (timer != null)
				timer.Change(SentInterval, System.Threading.Timeout.InfiniteTimeSpan);
		}

		public void Stop()
		{
			var timer = sentTimer;
			sentTimer = null;
			if (timer != null)
				timer.Dispose();
			foreach (var schema in schemaStarters)
				schema.BeforeStop();
			if (Processor != null)
				Processor.Unload();
			foreach (var schema in schemaStarters)
				schema.Stop();
		}
	}
}
