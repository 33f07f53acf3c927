using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using PriteTra.Common;
using PriteTra.Description;

namespace VCLib.Common.ImportExport
{
	/// <summary>
	/// The key a source row or a stored object is matched by in a reader-based import: the entity and the values of
	/// its key attributes, taken from the row's columns (ordinals, or Value constants) or from the object. Two keys are
	/// equal when the entity and all values (text, trimmed, case-insensitive) are; ToString joins the values with
	/// spaces and is empty when all are empty.
	/// </summary>
	public sealed class LinkKey : IEquatable<LinkKey>
	{
		readonly string entity;
		readonly string[] values;

		public LinkKey(string entity, IList<IAttributeDescription> keyAttributes, IList<object> columns, IDataReader dataReader)
		{
			if (columns == null)
				throw new ArgumentNullException("columns");
			this.entity = entity;
			values = new string[columns.Count];
			for (int i = 0; i < columns.Count; i++)
			{
				object column = columns[i];
				object value = column is Value ? ((Value)column).Content : dataReader.GetValue((int)column);
				values[i] = Text(value);
			}
		}

		public LinkKey(string entity, IList<IAttributeDescription> keyAttributes, BaseObject obj)
		{
			if (keyAttributes == null)
				throw new ArgumentNullException("keyAttributes");
			this.entity = entity;
			values = keyAttributes.Select(a => Text(obj.GetAttribute(a.Name))).ToArray();
		}

		/// <summary>
		/// A key of the values alone, with no entity (the key of a storage made by key paths,
		/// DictionaryStorage.Create(entity, Path[], ...)).
		/// </summary>
		public LinkKey(params object[] keyValues)
		{
			if (keyValues == null)
				throw new ArgumentNullException("keyValues");
			values = keyValues.Select(Text).ToArray();
		}

		static string Text(object value)
		{
			if (value == null || value is DBNull)
				return string.Empty;
			var bo = value as BaseObject;
			if (bo != null)
				return bo.PrimaryKey == null ? string.Empty : bo.PrimaryKey.ToString();
			if (value is DateTime)
				return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
			return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture).Trim();
		}

		public string Entity
		{
			get { return entity; }
		}

		public bool Equals(LinkKey other)
		{
			if (other == null || !string.Equals(entity, other.entity, StringComparison.Ordinal) || values.Length != other.values.Length)
				return false;
			for (int i = 0; i < values.Length; i++)
				if (!string.Equals(values[i], other.values[i], StringComparison.OrdinalIgnoreCase))
					return false;
			return true;
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as LinkKey);
		}

		public override int GetHashCode()
		{
			int hash = entity == null ? 0 : entity.GetHashCode();
			foreach (var value in values)
				hash = hash * 31 + StringComparer.OrdinalIgnoreCase.GetHashCode(value);
			return hash;
		}

		public override string ToString()
		{
			return string.Join(" ", values.Where(v => v.Length > 0));
		}
	}
}
