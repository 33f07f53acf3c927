using System;
using System.Collections;
using System.Collections.Generic;

namespace VCLib.Common
{
	/// <summary>
	/// The results of a process tree: one per process (by the process) and named values.
	/// </summary>
	[Serializable]
	public class ProcessOutput
	{
		private readonly Dictionary<Guid, object> byProcess = new Dictionary<Guid, object>();
		private readonly Dictionary<string, object> byName = new Dictionary<string, object>();

		public object this[Process process]
		{
			get
			{
				object value;
				return byProcess.TryGetValue(process.Guid, out value) ? value : null;
			}
			set { byProcess[process.Guid] = value; }
		}

		public object this[string key]
		{
			get
			{
				object value;
				return byName.TryGetValue(key, out value) ? value : null;
			}
			set { byName[key] = value; }
		}

		/// <summary>
		/// The value of a process (key a Process) or a named value (key a string), for callers that hold the key as
		/// an object (output[(object)"name"]).
		/// </summary>
		public object this[object key]
		{
			get
			{
				var process = key as Process;
				return process != null ? this[process] : this[KeyName(key)];
			}
			set
			{
				var process = key as Process;
				if (process != null)
					this[process] = value;
				else
					this[KeyName(key)] = value;
			}
		}

		private static string KeyName(object key)
		{
			var name = key as string;
			if (name == null)
				throw new ArgumentException("A key of a process output is a Process or a name: " + key, "key");
			return name;
		}

		public void Add(string key, object value)
		{
			byName[key] = value;
		}

		public bool Contains(string key)
		{
			return byName.ContainsKey(key);
		}

		/// <summary>
		/// The output as a table (Hashtable results = process.Run(); results[process]): the value of each process under
		/// the process (a process is found by its Guid, so also a copy of it that came back from the server) and the
		/// named values under their names. A copy: setting a value in the table does not change the output.
		/// </summary>
		public static implicit operator Hashtable(ProcessOutput output)
		{
			if (output == null)
				return null;
			var table = new Hashtable(new ProcessKeyComparer());
			foreach (var pair in output.byProcess)
				table[pair.Key] = pair.Value;
			foreach (var pair in output.byName)
				table[pair.Key] = pair.Value;
			return table;
		}

		/// <summary>
		/// Keys of the table: a process stands for its Guid.
		/// </summary>
		[Serializable]
		private sealed class ProcessKeyComparer : IEqualityComparer
		{
			private static object Key(object key)
			{
				var process = key as Process;
				return process != null ? (object)process.Guid : key;
			}

			bool IEqualityComparer.Equals(object x, object y)
			{
				return object.Equals(Key(x), Key(y));
			}

			public int GetHashCode(object obj)
			{
				return Key(obj).GetHashCode();
			}
		}

		/// <summary>
		/// Takes the values of another output, overwriting those of the same process or name.
		/// </summary>
		public void Merge(ProcessOutput other)
		{
			if (other == null)
				return;
			foreach (var pair in other.byProcess)
				byProcess[pair.Key] = pair.Value;
			foreach (var pair in other.byName)
				byName[pair.Key] = pair.Value;
		}
	}
}
