using System;
using System.Data;
using PriteTra.Common;
using PriteTra.Description;

namespace VCLib.Common.ImportExport
{
	/// <summary>
	/// A plain attribute of a reader-based import: the attribute and the source column (a name, a DataColumn or an
	/// ordinal; PrepareLinkItem turns a name into the ordinal in the reader, matched case-insensitively, so
	/// GetValue reads dataReader.GetValue((int)Column)). A required item refuses an empty value.
	/// </summary>
	public class LinkItem : ILinkItem
	{
		readonly IAttributeDescription attrDesc;
		object column;
		readonly bool isKey;
		readonly bool isRequired;

		public LinkItem(IAttributeDescription attrDesc, object column, bool isKey, bool isRequired)
		{
			if (attrDesc == null)
				throw new ArgumentNullException("attrDesc");
			if (column == null)
				throw new ArgumentNullException("column");
			this.attrDesc = attrDesc;
			this.column = column;
			this.isKey = isKey;
			this.isRequired = isRequired;
		}

		/// <summary>The attribute the item sets.</summary>
		public IAttributeDescription AttributeDescription
		{
			get { return attrDesc; }
		}

		/// <summary>The source column: its ordinal after PrepareLinkItem.</summary>
		public object Column
		{
			get { return column; }
		}

		public bool IsKey
		{
			get { return isKey; }
		}

		public bool IsRequired
		{
			get { return isRequired; }
		}

		public virtual void PrepareLinkItem(IDataReader dataReader)
		{
			string name = column as string;
			if (name == null && column is DataColumn)
				name = ((DataColumn)column).ColumnName;
			if (name == null)
				return;
			for (int i = 0; i < dataReader.FieldCount; i++)
			{
				if (string.Compare(dataReader.GetName(i), name, StringComparison.OrdinalIgnoreCase) == 0)
				{
					column = i;
					return;
				}
			}
			throw new ArgumentException("Column does not exist: " + name);
		}

		/// <summary>The cell of the current row; null for DBNull.</summary>
		public virtual object GetValue(IDataReader dataReader)
		{
			object value = dataReader.GetValue((int)column);
			return value is DBNull ? null : value;
		}

		public object SetAttribute(BaseObject bo, IDataReader dataReader)
		{
			object value = GetChecked(dataReader);
			bo.Fields[attrDesc.Name].Value = value;
			return value;
		}

		public bool UpdateAttribute(BaseObject bo, IDataReader dataReader)
		{
			object value = GetChecked(dataReader);
			var field = bo.Fields[attrDesc.Name];
			object old = field.Value;
			field.Value = value;
			object now = field.Value;
			return now is BaseObject ? !((BaseObject)now).EqualsTo(old as BaseObject) : !Equals(old, now);
		}

		object GetChecked(IDataReader dataReader)
		{
			object value = GetValue(dataReader);
			if (value == null && isRequired)
				throw new Exception("Значение атрибута <" + attrDesc.Name + "> не может быть пустым");
			return value;
		}
	}
}
