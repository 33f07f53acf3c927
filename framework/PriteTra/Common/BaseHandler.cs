using System.Collections.Generic;
using VCLib.Common;

namespace PriteTra.Common
{
	/// <summary>
	/// A server component that serves processes (GetProcessKeys: Prepare, Execute, PostExecute) and observes them
	/// (GetNotifyKeys: Notify). The host makes it by its class, calls Initialize with its registration, starts the
	/// components it references first and then starts it.
	/// </summary>
	public abstract class BaseHandler : VCLib.ISchemaComponent
	{
		/// <summary>
		/// The component's registration: key, state, settings and the other components.
		/// </summary>
		public ComponentInfo CI { get; private set; }

		public virtual void Initialize(ComponentInfo info)
		{
			CI = info;
		}

		/// <summary>
		/// The components that must run before this one.
		/// </summary>
		public virtual IList<ComponentKey> GetReferences()
		{
			return new List<ComponentKey>();
		}

		public virtual List<ProcessKey> GetProcessKeys()
		{
			return new List<ProcessKey>();
		}

		public virtual List<ProcessKey> GetNotifyKeys()
		{
			return new List<ProcessKey>();
		}

		public virtual void Prepare(Process process, ProcessOutput processOutput)
		{
		}

		public virtual void Execute(Process process, ProcessOutput processOutput)
		{
		}

		public virtual void PostExecute(Process process, ProcessOutput processOutput)
		{
		}

		public virtual void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
		{
		}

		protected virtual void OnStart()
		{
		}

		protected virtual void OnStop()
		{
		}

		internal virtual void StartComponent()
		{
			OnStart();
		}

		internal virtual void StopComponent()
		{
			OnStop();
		}

		public string GetParameterValue(string name)
		{
			return CI == null ? null : CI.GetParameterValue(name);
		}

		public int GetParameterValueInt(string name, int defaultValue = 0)
		{
			return CI == null ? defaultValue : CI.GetParameterValueInt(name, defaultValue);
		}

		public bool GetParameterValueBool(string name, bool defaultValue = false)
		{
			return CI == null ? defaultValue : CI.GetParameterValueBool(name, defaultValue);
		}
	}
}
