using System;
using System.Collections.Generic;
using System.Linq;
using VCLib.Common;

namespace PriteTra.Processes
{
	/// <summary>
	/// A process GROUP that only holds processes to run together (in one transaction when needTransaction); a handler
	/// of one of them reaches the objects of all of them with ExtractProcessObjects.
	/// </summary>
	public static class GroupProcess
	{
		public const string Name = "GROUP";

		public static Process Create(IEnumerable<Process> processes, bool needTransaction = true)
		{
			var group = new Process(Name) { NeedTransaction = needTransaction };
			foreach (var process in processes)
				group.Add(process);
			return group;
		}

		public static ProcessOutput Run(IEnumerable<Process> processes, bool needTransaction = true)
		{
			return Create(processes, needTransaction).Run();
		}

		/// <summary>
		/// The objects (of type T) of the processes of the group the process belongs to; outside a group, its own
		/// object.
		/// </summary>
		public static List<T> ExtractProcessObjects<T>(Process process) where T : class
		{
			var parent = process.ParentProcess;
			if (parent == null || parent.Name != Name)
			{
				var own = process.Object as T;
				return own == null ? new List<T>() : new List<T> { own };
			}
			return parent.SubProcesses.Select(p => p.Object).OfType<T>().ToList();
		}
	}
}
