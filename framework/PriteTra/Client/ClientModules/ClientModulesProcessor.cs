using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PriteTra.Common;
using PriteTra.Server;
using VCLib.Client;
using VCLib.Common;

namespace PriteTra.Client.ClientModules
{
	/// <summary>
	/// Loads the components that the client's schema starters registered and runs the client's processes. Load
	/// makes the components, initializes them, starts those of StartupType.Start and the starter's StartStopped after the ones they reference (a module whose CanLoad
	/// says no stays out) and lets the modules add their commands. A process runs first through the loaded
	/// components that registered its key (Notify Before, Prepare, its sub-processes, Notify After and the sub-processes its observers added, PostExecute);
	/// a head process that is still SendOnServer then goes to the server (Server).
	/// </summary>
	public class ClientModulesProcessor : IProcessRunner
	{
		private static readonly object sync = new object();
		private static readonly HashSet<ComponentKey> loaded = new HashSet<ComponentKey>();
		private readonly List<BaseHandler> components = new List<BaseHandler>();
		private readonly Dictionary<BaseHandler, List<ProcessKey>> processKeys = new Dictionary<BaseHandler, List<ProcessKey>>();
		private readonly Dictionary<BaseHandler, List<ProcessKey>> notifyKeys = new Dictionary<BaseHandler, List<ProcessKey>>();

		public ClientModulesProcessor(IProcessRunner server)
		{
			Server = server;
		}

		/// <summary>
		/// The processor of this program (set by Load).
		/// </summary>
		public static ClientModulesProcessor Current { get; private set; }

		/// <summary>
		/// The commands of the menus and toolbars that the loaded modules built (set by Load).
		/// </summary>
		public CommandCollection Commands { get; private set; }

		/// <summary>
		/// Where head processes go after the client: the server connection; none when working without a server.
		/// </summary>
		public IProcessRunner Server { get; set; }

		/// <summary>
		/// The loaded components in the order they were started.
		/// </summary>
		public IList<BaseHandler> Components
		{
			get { return components.AsReadOnly(); }
		}

		public static bool IsModuleLoaded(ComponentKey key)
		{
			lock (sync)
				return key != null && loaded.Contains(key);
		}

		#region Loading

		/// <summary>
		/// Loads the registered components, adds the modules' commands to commands, and makes this processor the
		/// program's process runner; started runs once the components are started, before the modules' InitializeModule.
		/// </summary>
		public void Load(Starter starter, CommandCollection commands, Hashtable features, Action started = null)
		{
			var infos = starter.Provider.Components;
			foreach (var info in infos)
			{
				if (info.Instance == null)
					info.Instance = (BaseHandler)Activator.CreateInstance(info.ComponentType, true);
			}
			foreach (var info in infos)
				info.Instance.Initialize(info);
			var order = new List<ComponentInfo>();
			var visiting = new HashSet<ComponentKey>();
			foreach (var info in infos)
				Order(starter.Provider, info, visiting, order);
			Starter.CurrentStarter = starter;
			Current = this;
			Commands = commands;
			Process.Runner = this;
			foreach (var info in order)
			{
				if (info.StartupType != StartupType.Start && !starter.StartStopped.Contains(info.Key))
					continue;
				var loadable = info.Instance as ILoadableClientModule;
				if (loadable != null && !CanLoad(loadable, info))
					continue;
				if (info.Instance.GetReferences().Any(r => !IsModuleLoaded(r) && starter.Provider.Components.Any(c => c.Key == r)))
				{
					TraceWrapper.WriteLine(info.Key + " is not loaded: a component it references is not.", "ClientModulesProcessor");
					continue;
				}
				info.Start();
				if (info.State != ExecutionState.Running)
					continue;
				lock (sync)
				{
					components.Add(info.Instance);
					loaded.Add(info.Key);
				}
			}
			if (started != null)
				started();
			foreach (var module in components.OfType<ClientModuleBase>())
			{
				try
				{
					module.InitializeModule(commands, features ?? new Hashtable());
				}
				catch (Exception ex)
				{
					TraceWrapper.WriteLine("InitializeModule of " + module.CI.Key + ": " + ex, "ClientModulesProcessor");
				}
			}
			// a module's keys may follow the features that its InitializeModule reads: asked again after it
			processKeys.Clear();
			notifyKeys.Clear();
		}

		private static bool CanLoad(ILoadableClientModule module, ComponentInfo info)
		{
			try
			{
				return module.CanLoad();
			}
			catch (Exception ex)
			{
				TraceWrapper.WriteLine("CanLoad of " + info.Key + ": " + ex, "ClientModulesProcessor");
				return false;
			}
		}

		private static void Order(ComponentProvider provider, ComponentInfo info, HashSet<ComponentKey> visiting, List<ComponentInfo> order)
		{
			if (order.Contains(info) || !visiting.Add(info.Key))
				return;
			foreach (var reference in info.Instance.GetReferences() ?? new List<ComponentKey>())
			{
				ComponentInfo referenced;
				if (provider.TryGetComponentInfo(reference, out referenced))
					Order(provider, referenced, visiting, order);
			}
			order.Add(info);
		}

		/// <summary>
		/// Stops the loaded components in reverse order.
		/// </summary>
		public void Unload()
		{
			var list = components.ToList();
			list.Reverse();
			foreach (var component in list)
			{
				try
				{
					component.CI.Stop();
				}
				catch (Exception ex)
				{
					TraceWrapper.WriteLine("Stop of " + component.CI.Key + ": " + ex, "ClientModulesProcessor");
				}
			}
			lock (sync)
			{
				components.Clear();
				loaded.Clear();
			}
			if (Current == this)
				Current = null;
		}

		#endregion

		#region Running

		public ProcessOutput Run(Process process)
		{
			var output = new ProcessOutput();
			// a message box for the user (a "GenerateMessageBoxOnClient" process: a client holder runs one, handlers put
			// theirs into the output) is shown here, on the client
			if (process.Name == ClientMessageBoxInfo.ProcessName)
			{
				var info = (ClientMessageBoxInfo)process.Object;
				output[process] = ClientMessageBoxInfo.Show(info.Text, info.Caption, info.Buttons, info.Icon);
				return output;
			}
			RunLocal(process, output);
			if (process.SendOnServer && process.ParentProcess == null)
			{
				if (Server == null)
					throw new ProcessException("No component of the client serves the process " + process.Name + ", and there is no server connection.");
				output.Merge(Server.Run(process));
				// the objects that the server's saves stored count as stored here too, as after a data form's save (the
				// copy of an invoice that Заполнить saves with its new item, which the form's invoice then reads)
				foreach (var save in process.All().Where(p => p.Name == PriteTra.Processes.SaveProcess.SAVE))
					(save.Object as BaseObject)?.AcceptSavedChanges();
			}
			foreach (var box in ((Hashtable)output).Values.OfType<Process>().Where(p => p.Name == ClientMessageBoxInfo.ProcessName).ToList())
				Run(box);
			return output;
		}

		private void RunLocal(Process process, ProcessOutput output)
		{
			var served = Find(process, processKeys, c => c.GetProcessKeys());
			var watching = Find(process, notifyKeys, c => c.GetNotifyKeys());
			foreach (var observer in watching)
				observer.Notify(NotifyStage.Before, process, output);
			foreach (var handler in served)
				handler.Prepare(process, output);
			var done = new HashSet<Process>();
			RunSubProcesses(process, output, done);
			foreach (var observer in watching)
				observer.Notify(NotifyStage.After, process, output);
			// the sub-processes that the After observers added (a module's own form for the object opened)
			RunSubProcesses(process, output, done);
			foreach (var handler in served)
				handler.PostExecute(process, output);
		}

		private void RunSubProcesses(Process process, ProcessOutput output, HashSet<Process> done)
		{
			bool more = true;
			while (more)
			{
				more = false;
				foreach (var sub in process.SubProcesses.ToList())
				{
					if (!done.Add(sub))
						continue;
					more = true;
					RunLocal(sub, output);
					// A sub-process that no client component took (a server process) goes to the server alone.
					if (sub.SendOnServer && !process.SendOnServer && Server != null)
						output.Merge(Server.Run(sub));
				}
			}
		}

		private List<BaseHandler> Find(Process process, Dictionary<BaseHandler, List<ProcessKey>> cache, Func<BaseHandler, List<ProcessKey>> keysOf)
		{
			var obj = process.Object as BaseObject;
			var result = new List<BaseHandler>();
			foreach (var component in components.ToList())
			{
				List<ProcessKey> keys;
				lock (cache)
				{
					// A component's keys are asked once, and once more after the modules' InitializeModule.
					if (!cache.TryGetValue(component, out keys))
						cache[component] = keys = keysOf(component) ?? new List<ProcessKey>();
				}
				if (keys.Any(k => k.ProcessName == process.Name && (k.EntityName == null || obj != null && obj.IsInheritedFrom(k.EntityName))))
					result.Add(component);
			}
			return result;
		}

		#endregion
	}
}
