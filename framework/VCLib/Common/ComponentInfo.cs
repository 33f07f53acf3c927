using System;
using System.Collections.Generic;
using System.Globalization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Server;

namespace VCLib.Common
{
	/// <summary>
	/// A registered component: its key, class, startup type, live instance, state and settings.
	/// </summary>
	public class ComponentInfo
	{
		private readonly object sync = new object();

		public ComponentInfo(ComponentKey key, Type componentType, StartupType startupType, ComponentProvider provider)
		{
			Key = key;
			ComponentType = componentType;
			StartupType = startupType;
			Provider = provider;
			State = ExecutionState.NotStarted;
			Parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		}

		public ComponentKey Key { get; private set; }

		public Type ComponentType { get; internal set; }

		public StartupType StartupType { get; internal set; }

		public ComponentProvider Provider { get; private set; }

		public ExecutionState State { get; internal set; }

		/// <summary>
		/// The error the component failed with (State InitFailed).
		/// </summary>
		public Exception Error { get; internal set; }

		public BaseHandler Instance { get; internal set; }

		/// <summary>
		/// The component's settings by name; the host fills them from its settings.
		/// </summary>
		public IDictionary<string, string> Parameters { get; private set; }

		/// <summary>
		/// The live instance as T.
		/// </summary>
		public T Get<T>() where T : class
		{
			return Instance as T;
		}

		public string GetParameterValue(string name)
		{
			string value;
			return Parameters.TryGetValue(name, out value) ? value : null;
		}

		public int GetParameterValueInt(string name, int defaultValue)
		{
			int result;
			var value = GetParameterValue(name);
			return value != null && int.TryParse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
		}

		public bool GetParameterValueBool(string name, bool defaultValue = false)
		{
			var value = GetParameterValue(name);
			if (string.IsNullOrWhiteSpace(value))
				return defaultValue;
			value = value.Trim();
			bool result;
			if (bool.TryParse(value, out result))
				return result;
			return value == "1" || value.Equals("yes", StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Reloads the component: stops it and starts it again when it was running; one that failed to start is
		/// started again (and then serves its process keys).
		/// </summary>
		public void Refresh()
		{
			lock (sync)
			{
				var failed = State == ExecutionState.InitFailed;
				if (State != ExecutionState.Running && !failed)
					return;
				Stop();
				Start();
				if (failed && State == ExecutionState.Running)
					PriteTra.Server.Processing.ServerProcessor.Register(Instance);
			}
		}

		/// <summary>
		/// Starts the component (its OnLoad, OnStart and threads; Starting meanwhile); a failure leaves it InitFailed.
		/// </summary>
		public void Start()
		{
			lock (sync)
			{
				if (State == ExecutionState.Running)
					return;
				try
				{
					State = ExecutionState.Starting;
					Instance.StartComponent();
					State = ExecutionState.Running;
					Error = null;
				}
				catch (Exception ex)
				{
					State = ExecutionState.InitFailed;
					Error = ex;
					TraceWrapper.WriteLine("Component " + Key + " failed to start: " + ex, "Starter");
				}
			}
		}

		public void Stop()
		{
			lock (sync)
			{
				if (State != ExecutionState.Running)
					return;
				try
				{
					Instance.StopComponent();
				}
				finally
				{
					State = ExecutionState.Stopped;
				}
			}
		}

		public override string ToString()
		{
			return Key + " (" + State + ")";
		}
	}
}
