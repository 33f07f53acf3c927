using System;
using System.Data;
using PriteTra.Common;
using PriteTra.Description;

namespace VCLib.Common.ImportExport
{
	/// <summary>
	/// A link attribute of a reader-based import: the columns (names, or Value constants) hold the key of the linked
	/// object, which is looked up in a DictionaryStorage (usually the Objects of the import that ran before). An empty
	/// key gives no link; a key the storage lacks gives no link, or with requiredText stops the row with that text.
	/// A required item refuses an empty link.
	/// </summary>
	public class ParentLinkItem : ILinkItem
	{
		readonly IAttributeDescription parentAD;
		readonly object[] columns;
		readonly DictionaryStorage objects;
		readonly bool isKey;
		readonly string requiredText;
		readonly bool isRequired;

		public ParentLinkItem(IAttributeDescription parentAD, object[] columns, DictionaryStorage objects)
			: this(parentAD, columns, objects, false, null, false)
		{ }

		public ParentLinkItem(IAttributeDescription parentAD, object[] columns, DictionaryStorage objects, bool isKey, string requiredText, bool isRequired)
		{
			if (parentAD == null)
				throw new ArgumentNullException("parentAD");
			if (columns == null)
				throw new ArgumentNullException("columns");
			if (objects == null)
				throw new ArgumentNullException("objects");
			this.parentAD = parentAD;
			this.columns = columns;
			this.objects = objects;
			this.isKey = isKey;
			this.requiredText = requiredText;
			this.isRequired = isRequired;
		}

		public bool IsKey
		{
			get { return isKey; }
		}

		public bool IsRequired
		{
			get { return isRequired; }
		}

		/// <summary>Replaces column names (or DataColumns) by their ordinals in the reader; Value entries stay.</summary>
		public virtual void PrepareLinkItem(IDataReader dataReader)
		{
			for (int i = 0; i < columns.Length; i++)
			{
				object column = columns[i];
				string name = column as string;
				if (name == null && column is DataColumn)
					name = ((DataColumn)column).ColumnName;
				if (name == null)
					continue;
				int ordinal = -1;
				for (int j = 0; j < dataReader.FieldCount; j++)
				{
					if (string.Compare(dataReader.GetName(j), name, StringComparison.OrdinalIgnoreCase) == 0)
					{
						ordinal = j;
						break;
					}
				}
				if (ordinal < 0)
					throw new ArgumentException("Column does not exist: " + name);
				columns[i] = ordinal;
			}
		}

		public virtual object GetValue(IDataReader dataReader)
		{
			LinkKey key = new LinkKey(objects.Entity, objects.KeyAttributes, columns, dataReader);
			if (key.ToString().Length == 0)
				return null;
			BaseObject value;
			if (!objects.TryGetObject(key, out value) && requiredText != null)
				throw new Exception(requiredText + " (" + key + ")");
			return value;
		}

		public object SetAttribute(BaseObject bo, IDataReader dataReader)
		{
			object value = GetChecked(dataReader);
			bo.Fields[parentAD.Name].Value = value;
			return value;
		}

		public bool UpdateAttribute(BaseObject bo, IDataReader dataReader)
		{
			object value = GetChecked(dataReader);
			var field = bo.Fields[parentAD.Name];
			var old = field.Value as BaseObject;
			var now = value as BaseObject;
			bool equal = now == null ? old == null : now.EqualsTo(old);
			if (!equal)
				field.Value = value;
			return !equal;
		}

		object GetChecked(IDataReader dataReader)
		{
			object value = GetValue(dataReader);
			if (value == null && isRequired)
				throw new Exception("Значение атрибута <" + parentAD.Name + "> не может быть пустым");
			return value;
		}
	}
}
