using System;
using System.Collections;
using System.Collections.Generic;

namespace VCLib.Common
{
	/// <summary>
	/// The results of a process tree: one per process (by the process) and named values. Callers also hold it as a
	/// table (IDictionary, or Dictionary&lt;object, object&gt;): the value of a process under the process, the named
	/// values under their names.
	/// </summary>
	[Serializable]
	public class ProcessOutput : IDictionary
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
		/// an object (output[(object)"name"]); a Guid key (an object's id: SaveEatTables gives each row's error under
		/// its id) is kept as a process's Guid is.
		/// </summary>
		public object this[object key]
		{
			get
			{
				var guid = GuidKey(key);
				object value;
				return guid != null ? (byProcess.TryGetValue(guid.Value, out value) ? value : null) : this[KeyName(key)];
			}
			set
			{
				var guid = GuidKey(key);
				if (guid != null)
					byProcess[guid.Value] = value;
				else
					this[KeyName(key)] = value;
			}
		}

		private static Guid? GuidKey(object key)
		{
			var process = key as Process;
			return process != null ? process.Guid : key as Guid?;
		}

		private static string KeyName(object key)
		{
			var name = key as string;
			if (name == null)
				throw new ArgumentException("A key of a process output is a Process, a Guid or a name: " + key, "key");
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
		/// The output as a table (Dictionary&lt;object, object&gt; result = process.Run(); result[process]), keyed as the
		/// Hashtable above. A copy.
		/// </summary>
		public static implicit operator Dictionary<object, object>(ProcessOutput output)
		{
			if (output == null)
				return null;
			var table = new Dictionary<object, object>(new ProcessKeyComparer());
			foreach (var pair in output.byProcess)
				table[pair.Key] = pair.Value;
			foreach (var pair in output.byName)
				table[pair.Key] = pair.Value;
			return table;
		}

		#region IDictionary (the output itself as a table: a process or a name as the key)

		bool IDictionary.Contains(object key)
		{
			var guid = GuidKey(key);
			return guid != null ? byProcess.ContainsKey(guid.Value) : byName.ContainsKey(KeyName(key));
		}

		void IDictionary.Add(object key, object value)
		{
			this[key] = value;
		}

		void IDictionary.Clear()
		{
			byProcess.Clear();
			byName.Clear();
		}

		void IDictionary.Remove(object key)
		{
			var guid = GuidKey(key);
			if (guid != null)
				byProcess.Remove(guid.Value);
			else
				byName.Remove(KeyName(key));
		}

		IDictionaryEnumerator IDictionary.GetEnumerator()
		{
			return ((Hashtable)this).GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return ((Hashtable)this).GetEnumerator();
		}

		ICollection IDictionary.Keys
		{
			get { return ((Hashtable)this).Keys; }
		}

		ICollection IDictionary.Values
		{
			get { return ((Hashtable)this).Values; }
		}

		bool IDictionary.IsReadOnly
		{
			get { return false; }
		}

		bool IDictionary.IsFixedSize
		{
			get { return false; }
		}

		int ICollection.Count
		{
			get { return byProcess.Count + byName.Count; }
		}

		void ICollection.CopyTo(Array array, int index)
		{
			((Hashtable)this).CopyTo(array, index);
		}

		object ICollection.SyncRoot
		{
			get { return this; }
		}

		bool ICollection.IsSynchronized
		{
			get { return false; }
		}

		#endregion

		/// <summary>
		/// Keys of the table: a process stands for its Guid.
		/// </summary>
		[Serializable]
		private sealed class ProcessKeyComparer : IEqualityComparer, IEqualityComparer<object>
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

			bool IEqualityComparer<object>.Equals(object x, object y)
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
