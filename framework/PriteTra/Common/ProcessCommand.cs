using System;
using VCLib.Common;

namespace PriteTra.Common
{
	/// <summary>
	/// A command that runs a process: a process object made by the entity (e.g. the opening of its form) or a
	/// server process named by ProcessName, run for the current object or, for an entity command, without one.
	/// The client runs it; here it is data.
	/// </summary>
	[Serializable]
	public class ProcessCommand : Command
	{
		public ProcessCommand(string name, Process process, ProcessCommandPurpose purpose = ProcessCommandPurpose.Other)
			: base(name)
		{
			Process = process;
			Purpose = purpose;
		}

		public ProcessCommand(string name, string processName, ProcessCommandPurpose purpose = ProcessCommandPurpose.Other)
			: base(name)
		{
			ProcessName = processName;
			Purpose = purpose;
		}

		/// <summary>
		/// A command that runs the named process with the object given as the process object (a text that says what
		/// to do, a setting, the colour of the button that runs it).
		/// </summary>
		public ProcessCommand(string name, string processName, object processObject)
			: this(name, new Process(processName, processObject))
		{
			ProcessName = processName;
		}

		/// <summary>
		/// Runs the command's process (a new copy each time): for obj when the process has no object of its own,
		/// with the parameters given, and owner as the form the forms it opens belong to. Returns what the process
		/// gave back.
		/// </summary>
		public ProcessOutput Run(object obj, System.Collections.Generic.IDictionary<string, object> parameters, object owner)
		{
			var process = Process != null ? Process.Clone() : new Process(ProcessName, obj);
			if (process.Object == null && obj != null && !RequiresExternalObject)
				process.Object = obj;
			if (parameters != null)
			{
				foreach (var pair in parameters)
					process.SetParameterValue(pair.Key, pair.Value);
			}
			if (owner != null)
				process.SetDataValue(PriteTra.Processes.UI.OpenFormProcess.Owner, owner);
			return process.Run();
		}

		/// <summary>
		/// The process to run, when the command carries one.
		/// </summary>
		public Process Process { get; private set; }

		/// <summary>
		/// The name of the process to run for the object, when the command carries no process object.
		/// </summary>
		public string ProcessName { get; private set; }

		public ProcessCommandPurpose Purpose { get; set; }

		/// <summary>
		/// The command works on an object of its own (its process's), not on the current object: Run does not give the
		/// process the current object.
		/// </summary>
		public bool RequiresExternalObject { get; set; }

		/// <summary>
		/// The command needs a current object (false for commands of the entity, such as creating one).
		/// </summary>
		public bool ForObject { get; private set; }

		/// <summary>
		/// The command the client runs on double-click or Enter.
		/// </summary>
		public bool IsDefault { get; private set; }

		#region Factories

		public static ProcessCommand CreateForObject(string name, Process process, ProcessCommandPurpose purpose = ProcessCommandPurpose.Other)
		{
			return new ProcessCommand(name, process, purpose) { ForObject = true };
		}

		public static ProcessCommand CreateForObject(string name, string processName, ProcessCommandPurpose purpose = ProcessCommandPurpose.Other)
		{
			return new ProcessCommand(name, processName, purpose) { ForObject = true };
		}

		public static ProcessCommand CreateForObjectDefault(string name, Process process, ProcessCommandPurpose purpose = ProcessCommandPurpose.Open)
		{
			return new ProcessCommand(name, process, purpose) { ForObject = true, IsDefault = true };
		}

		public static ProcessCommand CreateForObjectDefault(string name, string processName, ProcessCommandPurpose purpose = ProcessCommandPurpose.Open)
		{
			return new ProcessCommand(name, processName, purpose) { ForObject = true, IsDefault = true };
		}

		public static ProcessCommand CreateForEntity(string name, Process process, ProcessCommandPurpose purpose = ProcessCommandPurpose.Create)
		{
			return new ProcessCommand(name, process, purpose);
		}

		public static ProcessCommand CreateForEntity(string name, string processName, ProcessCommandPurpose purpose = ProcessCommandPurpose.Create)
		{
			return new ProcessCommand(name, processName, purpose);
		}

		/// <summary>
		/// A command that runs the process processName on processObject (new ProcessCommand(name, processName,
		/// processObject)).
		/// </summary>
		public static ProcessCommand CreateForEntity(string name, string processName, object processObject)
		{
			return new ProcessCommand(name, processName, processObject);
		}

		/// <summary>
		/// A command that opens the list of the parameters (process COMMAND_OPEN_LIST), captioned with their Caption.
		/// </summary>
		public static ProcessCommand CreateOpenListCommand(PriteTra.Common.UI.StandardListFormParameters parameters)
		{
			return new ProcessCommand(parameters.Caption, PriteTra.Processes.UI.OpenListProcess.Create(parameters), ProcessCommandPurpose.List);
		}

		#endregion
	}
}
