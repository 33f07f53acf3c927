/*
 * Names a component by schema and name, compared without regard to case, so keys work in
 * dictionaries of registered components; ParseList turns a settings list into keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace VCLib.Common
{
	/// <summary>
	/// The name of a server component: the schema that registers it and its name within the schema.
	/// </summary>
	[Serializable]
	public sealed class ComponentKey : IEquatable<ComponentKey>
	{
		private readonly string schema;
		private readonly string name;

		public ComponentKey(string schema, string name)
		{
			// Nulls become empty strings, so Equals, the hash and ToString never meet a null part.
			this.schema = schema ?? string.Empty;
			this.name = name ?? string.Empty;
		}

		/// <summary>
		/// The keys of a setting that names components as "{schema}.{component}", separated by ';' or ','.
		/// </summary>
		public static IList<ComponentKey> ParseList(string value)
		{
			// The last dot splits schema from name: "a.b.c" gives schema "a.b" and name "c"; "c"
			// has no dot, so schema is empty and name is "c".
			return (value ?? string.Empty).Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim())
				.Select(s => new ComponentKey(s.Substring(0, Math.Max(s.LastIndexOf('.'), 0)), s.Substring(s.LastIndexOf('.') + 1))).ToList();
		}

		public string Schema
		{
			get { return schema; }
		}

		public string Name
		{
			get { return name; }
		}

		public bool Equals(ComponentKey other)
		{
			return !ReferenceEquals(other, null)
				&& string.Equals(schema, other.schema, StringComparison.OrdinalIgnoreCase)
				&& string.Equals(name, other.name, StringComparison.OrdinalIgnoreCase);
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as ComponentKey);
		}

		public override int GetHashCode()
		{
			// Hashes with the comparer Equals uses, so equal keys hash alike.
			return StringComparer.OrdinalIgnoreCase.GetHashCode(schema) * 31 + StringComparer.OrdinalIgnoreCase.GetHashCode(name);
		}

		public static bool operator ==(ComponentKey a, ComponentKey b)
		{
			return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
		}

		public static bool operator !=(ComponentKey a, ComponentKey b)
		{
			return !(a == b);
		}

		public override string ToString()
		{
			return schema + "." + name;
		}
	}
}
