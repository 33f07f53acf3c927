/*
 * Pairs a process name with an optional entity name, and compares and hashes such pairs so that
 * the entity name's letter case does not matter.
 */
using System;

namespace PriteTra.Common
{
	/// <summary>
	/// What a component serves or observes: a process name and, when not null, the entity of the process's object.
	/// </summary>
	[Serializable]
	public sealed class ProcessKey : IEquatable<ProcessKey>
	{
		public ProcessKey(string processName)
			: this(processName, null)
		{
		}

		public ProcessKey(string processName, string entityName)
		{
			ProcessName = processName;
			// An empty entity name becomes null, so ("X", "") equals ("X", null) and ToString adds
			// no brackets.
			EntityName = string.IsNullOrEmpty(entityName) ? null : entityName;
		}

		public string ProcessName { get; private set; }

		public string EntityName { get; private set; }

		public bool Equals(ProcessKey other)
		{
			return other != null
				&& string.Equals(ProcessName, other.ProcessName, StringComparison.Ordinal)
				&& string.Equals(EntityName, other.EntityName, StringComparison.OrdinalIgnoreCase);
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as ProcessKey);
		}

		public override int GetHashCode()
		{
			// Hashes the entity name ignoring case, as Equals compares it: ("OPEN", "Card") and
			// ("OPEN", "CARD") hash alike, while process names stay case-sensitive.
			return (ProcessName ?? string.Empty).GetHashCode() * 31 + StringComparer.OrdinalIgnoreCase.GetHashCode(EntityName ?? string.Empty);
		}

		public override string ToString()
		{
			return EntityName == null ? ProcessName : ProcessName + "(" + EntityName + ")";
		}
	}
}
