using System;
using System.Collections.Generic;
using System.Linq;
using PriteTra.Common;

namespace VCLib.Common
{
	/// <summary>
	/// A named command with an object and named parameters. Run sends a head process to the runner that the program
	/// set (the server's dispatcher, or on the client the remoting runner); sub-processes added with Add run after
	/// their parent's handlers, in the order of their dependencies, in the head process's transaction.
	/// </summary>
	[Serializable]
	public class Process : IProcess
	{
		private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
		private readonly List<Process> children = new List<Process>();
		private readonly List<Process> dependencies = new List<Process>();
		// the (name, object) of sub-processes this one runs after that were not in the tree yet when asked for
		private readonly List<KeyValuePair<string, object>> awaited = new List<KeyValuePair<string, object>>();
		private Dictionary<string, object> dataValues;
		// Not sent with a process: a sub-process sent alone arrives as a head; a head's children get it back
		// (RestoreParents).
		[NonSerialized]
		private Process parent;

		/// <summary>
		/// The runner of head processes in this program.
		/// </summary>
		public static IProcessRunner Runner { get; set; }

		/// <summary>
		/// Raised on SetProcesStatus in this program.
		/// </summary>
		public static event EventHandler<ProcessStatusEventArgs> StatusChanged;

		/// <summary>
		/// A blank process (ServerProcessor.BLANK_PROCESS): it has no work of its own and only holds the sub-processes
		/// added to it; callers also make one as a placeholder before they assign the process they run.
		/// </summary>
		public Process()
			: this(PriteTra.Server.Processing.ServerProcessor.BLANK_PROCESS, null)
		{
		}

		public Process(string name)
			: this(name, null)
		{
		}

		public Process(string name, object obj)
		{
			if (string.IsNullOrEmpty(name))
				throw new ArgumentNullException("name");
			Name = name;
			Object = obj;
			Guid = Guid.NewGuid();
			InitializedFromServer = Runner is PriteTra.Server.Processing.ServerProcessor;
		}

		/// <summary>
		/// A process of its own made from another (a command's process, a process a factory made): its name, object,
		/// parameters, data values and flags, under a new Guid; no sub-processes.
		/// </summary>
		public Process(Process source)
			: this(source.Name, source.Object)
		{
			NeedTransaction = source.NeedTransaction;
			SendOnServer = source.SendOnServer;
			NeedReturnObject = source.NeedReturnObject;
			foreach (var pair in source.parameters)
				parameters[pair.Key] = pair.Value;
			if (source.dataValues != null)
				dataValues = new Dictionary<string, object>(source.dataValues);
		}

		public string Name { get; private set; }

		public object Object { get; set; }

		/// <summary>The process's object as T; null when it is none or not a T.</summary>
		public T ObjectAs<T>() where T : class
		{
			return Object as T;
		}

		public Guid Guid { get; private set; }

		/// <summary>
		/// The process was made in the server program (by a handler, a thread or a holder), not sent by a client;
		/// a process the server sends to a client keeps it (a client tells a push from the server by it).
		/// </summary>
		public bool InitializedFromServer { get; private set; }

		/// <summary>
		/// Set by an observer in the Before stage when it has done the process's work itself (e.g. marked an object
		/// deleted instead of deleting it): the server then runs neither the process's handlers nor its own work
		/// nor its sub-processes.
		/// </summary>
		public bool StopProcessing { get; set; }

		/// <summary>
		/// Marks a process that a component started for itself as run in debug mode (the IPRA loader sets it); the
		/// server here runs it as any other.
		/// </summary>
		public bool IsDebugMode { get; set; }

		/// <summary>
		/// Whether the process's work must run in a transaction (persistence processes do).
		/// </summary>
		public bool NeedTransaction { get; set; }

		/// <summary>
		/// The suffix of the output name under which a process returns its object: the process's Guid followed by it
		/// (output[process.Guid + ProcessObjectKeySuffix]).
		/// </summary>
		public const string ProcessObjectKeySuffix = "PROCESS_OBJECT_KEY";

		/// <summary>
		/// The output name under which a handler gives the message text of a refused or failed process
		/// (output["ProcessParam1"], RegistrationEntryProcess.ParamName; callers also name it through nameof).
		/// </summary>
		public const string ProcessParam1 = "ProcessParam1";

		/// <summary>
		/// The output gets the object as the server processed it (a save: the stored object) under the name
		/// Guid + ProcessObjectKeySuffix, for the caller to merge it into its own copy.
		/// </summary>
		public bool NeedReturnObject { get; set; }

		/// <summary>
		/// On the client: the process still goes to the server after the client's components prepared it; a
		/// component that handled it locally sets false.
		/// </summary>
		public bool SendOnServer { get; set; } = true;
		/// <summary>
		/// Its sub-processes run in the order they were added, not reordered by their dependencies (a group whose order
		/// the caller built).
		/// </summary>
		public bool DisableSorting { get; set; }

		/// <summary>
		/// Its sub-processes stay under it; nothing here moves sub-processes to another parent, so the setting only states it.
		/// </summary>
		public bool DisableMoving { get; set; }

		/// <summary>
		/// The caller waits for the result of the process; false: the result is not sent back.
		/// </summary>
		public bool NeedReturn { get; set; } = true;

		public Process ParentProcess
		{
			get { return parent; }
		}

		public int Count
		{
			get { return children.Count; }
		}

		public IList<Process> SubProcesses
		{
			get { return children.AsReadOnly(); }
		}

		/// <summary>
		/// The sub-process at the index.
		/// </summary>
		public Process this[int index]
		{
			get { return children[index]; }
		}

		/// <summary>
		/// The sub-processes (foreach over a process).
		/// </summary>
		public IEnumerator<Process> GetEnumerator()
		{
			return children.GetEnumerator();
		}

		/// <summary>
		/// The processes this one runs after.
		/// </summary>
		public IList<Process> Dependencies
		{
			get { return dependencies.AsReadOnly(); }
		}

		/// <summary>
		/// Takes the awaited sub-processes (SetDependencyOn by name) that are in the head's tree now into Dependencies;
		/// the server does it before it orders the sub-processes.
		/// </summary>
		internal void ResolveAwaited()
		{
			foreach (var wait in awaited.ToList())
			{
				var other = FindInHead(wait.Key, wait.Value);
				if (other != null)
				{
					awaited.Remove(wait);
					SetDependencyOn(other);
				}
			}
		}

		public int StatusPercent { get; private set; }

		public string StatusText { get; private set; }

		#region Parameters

		public void SetParameterValue(string name, object value)
		{
			parameters[name] = value;
		}

		public object GetParameterValue(string name)
		{
			object value;
			return parameters.TryGetValue(name, out value) ? value : null;
		}

		public object GetParameter(string name)
		{
			return GetParameterValue(name);
		}

		public bool TryGetParameterValue(string name, out object value)
		{
			return parameters.TryGetValue(name, out value);
		}

		/// <summary>
		/// The parameter's value as T; default(T) when the process has no such parameter.
		/// </summary>
		public T GetParameterValue<T>(string name)
		{
			object value;
			return parameters.TryGetValue(name, out value) && value != null ? (T)value : default(T);
		}

		/// <summary>
		/// True when the process has the parameter and its value is a T.
		/// </summary>
		public bool TryGetParameterValue<T>(string name, out T value)
		{
			object raw;
			if (parameters.TryGetValue(name, out raw) && raw is T)
			{
				value = (T)raw;
				return true;
			}
			value = default(T);
			return false;
		}

		public IEnumerable<string> ParameterNames
		{
			get { return parameters.Keys; }
		}

		#endregion

		#region Tree

		public void Add(Process process)
		{
			if (process == null)
				throw new ArgumentNullException("process");
			process.parent = this;
			children.Add(process);
		}

		/// <summary>
		/// Adds a sub-process; copyParameters gives it this process's parameters it does not set itself; with unique
		/// it is not added when the tree already holds a process of its name and object. Returns the process that the
		/// tree holds: the added one, or with unique the one found.
		/// </summary>
		public Process Add(Process process, bool copyParameters, bool unique)
		{
			if (process == null)
				throw new ArgumentNullException("process");
			if (unique)
			{
				var existing = GetHeadProcess().GetSuchProcess(process);
				if (existing != null)
					return existing;
			}
			if (copyParameters)
			{
				foreach (var pair in parameters)
				{
					if (!process.parameters.ContainsKey(pair.Key))
						process.parameters[pair.Key] = pair.Value;
				}
			}
			Add(process);
			return process;
		}

		/// <summary>
		/// Takes the parameters of source: those this process does not set, and with overwrite also those it sets.
		/// </summary>
		public void Merge(Process source, bool overwrite)
		{
			if (source == null)
				return;
			foreach (var pair in source.parameters)
			{
				if (overwrite || !parameters.ContainsKey(pair.Key))
					parameters[pair.Key] = pair.Value;
			}
		}

		/// <summary>
		/// The process of this tree (this one or a sub-process at any depth) with the name and the object of the
		/// sample; null when there is none.
		/// </summary>
		public Process GetSuchProcess(Process sample)
		{
			if (Name == sample.Name && Equals(Object, sample.Object))
				return this;
			foreach (var child in children)
			{
				var found = child.GetSuchProcess(sample);
				if (found != null)
					return found;
			}
			return null;
		}

		public Process GetHeadProcess()
		{
			var p = this;
			while (p.parent != null)
				p = p.parent;
			return p;
		}

		/// <summary>
		/// The process to add sub-processes to so that they run in one transaction: with createNew a new
		/// KERNEL_TRANSACTION head (this process is not added to it), else the head of this process's tree.
		/// </summary>
		public Process GetTransactionProcess(bool createNew = false)
		{
			if (createNew)
				return new Process(PriteTra.Server.Processing.ServerProcessor.TRANSACTION) { NeedTransaction = true };
			return GetHeadProcess();
		}

		/// <summary>
		/// This process runs after the sub-process of the same head named processName whose object is obj, also when
		/// that one is added later (a delete's KERNEL_DELETE is added after its Before observers ran).
		/// </summary>
		public void SetDependencyOn(string processName, object obj)
		{
			var other = FindInHead(processName, obj);
			if (other != null)
				SetDependencyOn(other);
			else
				awaited.Add(new KeyValuePair<string, object>(processName, obj));
		}

		private Process FindInHead(string processName, object obj)
		{
			return GetHeadProcess().All().FirstOrDefault(p => p != this && p.Name == processName && ReferenceEquals(p.Object, obj));
		}

		public void SetDependencyOn(Process process)
		{
			if (process != null && process != this && !dependencies.Contains(process))
				dependencies.Add(process);
		}

		[System.Runtime.Serialization.OnDeserialized]
		private void RestoreParents(System.Runtime.Serialization.StreamingContext context)
		{
			foreach (var child in children)
				child.parent = this;
		}

		internal IEnumerable<Process> All()
		{
			yield return this;
			foreach (var child in children)
			{
				foreach (var p in child.All())
					yield return p;
			}
		}

		#endregion

		#region Data values

		/// <summary>
		/// A scratch value kept on the head process for every process of the tree.
		/// </summary>
		public void SetDataValue(string name, object value)
		{
			var head = GetHeadProcess();
			if (head.dataValues == null)
				head.dataValues = new Dictionary<string, object>();
			head.dataValues[name] = value;
		}

		public object GetDataValue(string name)
		{
			var head = GetHeadProcess();
			object value;
			return head.dataValues != null && head.dataValues.TryGetValue(name, out value) ? value : null;
		}

		/// <summary>
		/// True when the scratch value (SetDataValue) is there and is a T.
		/// </summary>
		public bool TryGetDataValue<T>(string name, out T value)
		{
			object raw = GetDataValue(name);
			if (raw is T)
			{
				value = (T)raw;
				return true;
			}
			value = default(T);
			return false;
		}

		#endregion

		#region Running

		public ProcessOutput Run()
		{
			if (Runner == null)
				throw new InvalidOperationException("No process runner is set (VCLib.Common.Process.Runner).");
			return Runner.Run(this);
		}

		/// <summary>
		/// Runs the process on the outside system that the credentials record (CREDENTIALS) opens, e.g. the
		/// transfusion station. No connection to such a system is set up here, so it throws (the callers' error path).
		/// </summary>
		public ProcessOutput Run(Guid credentialsId)
		{
			throw new NotSupportedException("Нет подключения к внешней системе по учётной записи " + credentialsId + ".");
		}

		/// <summary>
		/// Runs the process on a thread of its own and returns at once. When it has finished, the output goes to
		/// the handler and to onResult; an exception that stops it goes to the handler and to onError (with
		/// neither of them, to ExceptionHandler.Catch). The callbacks run on that thread. state is kept as the
		/// result's AsyncState.
		/// </summary>
		public IAsyncResult RunAsync(IHandleAsyncProcessOutput handler, ResultFunction onResult = null, ExceptionFunction onError = null, object state = null)
		{
			return System.Threading.Tasks.Task.Factory.StartNew(s =>
			{
				ProcessOutput output;
				try
				{
					output = Run();
				}
				catch (Exception ex)
				{
					if (handler != null)
						handler.HandleProcessException(this, ex);
					if (onError != null)
						onError(ex);
					else if (handler == null)
						PriteTra.Client.ExceptionHandler.Catch(ex);
					return;
				}
				if (handler != null)
					handler.HandleProcessOutput(this, output);
				if (onResult != null)
					onResult(this, output);
			}, state, System.Threading.CancellationToken.None, System.Threading.Tasks.TaskCreationOptions.LongRunning,
				System.Threading.Tasks.TaskScheduler.Default);
		}

		/// <summary>
		/// Stops the process and its head with the message; the client gets it as a ProcessException.
		/// </summary>
		public void Abort(string message)
		{
			throw new ProcessException(message);
		}

		public void Abort(string message, Exception innerException)
		{
			throw new ProcessException(message, innerException);
		}

		/// <summary>
		/// Whether someone in this program follows the status of processes (StatusChanged), so that
		/// SetProcesStatus is worth calling.
		/// </summary>
		public bool IsProcessIndication
		{
			get { return StatusChanged != null; }
		}

		public void SetProcesStatus(int percent, string text)
		{
			StatusPercent = percent;
			StatusText = text;
			var handler = StatusChanged;
			if (handler != null)
				handler(null, new ProcessStatusEventArgs(this, percent, text));
		}

		/// <summary>
		/// A new status text at the percent reached so far.
		/// </summary>
		public void SetProcesStatus(string text)
		{
			SetProcesStatus(StatusPercent, text);
		}

		/// <summary>
		/// How the client shows the process while it runs: a progress bar (showProgress, up to maximum), a wait
		/// window (showWaitForm), a cancel button (canCancel), with the text as the first status.
		/// </summary>
		public void SetIndicationMode(bool showProgress, bool showWaitForm, bool canCancel, int maximum, string text)
		{
			ShowProgress = showProgress;
			ShowWaitForm = showWaitForm;
			CanCancel = canCancel;
			ProgressMaximum = maximum;
			StatusText = text;
		}

		public void SetIndicationMode(bool showProgress, bool showWaitForm, bool canCancel, string text)
		{
			SetIndicationMode(showProgress, showWaitForm, canCancel, 100, text);
		}

		public void SetIndicationMode(bool showProgress, bool showWaitForm, bool canCancel)
		{
			SetIndicationMode(showProgress, showWaitForm, canCancel, 100, null);
		}

		public bool ShowProgress { get; private set; }

		public bool ShowWaitForm { get; private set; }

		public bool CanCancel { get; private set; }

		public int ProgressMaximum { get; private set; } = 100;

		#endregion

		/// <summary>
		/// A new process with the name, object and parameters of this one (no sub-processes, no data values), to
		/// run a command's process again.
		/// </summary>
		public virtual Process Clone()
		{
			var clone = new Process(Name, Object) { NeedTransaction = NeedTransaction, SendOnServer = SendOnServer, NeedReturnObject = NeedReturnObject };
			foreach (var pair in parameters)
				clone.parameters[pair.Key] = pair.Value;
			return clone;
		}

		public override string ToString()
		{
			return Name + (Object == null ? string.Empty : " " + Object);
		}
	}
}
