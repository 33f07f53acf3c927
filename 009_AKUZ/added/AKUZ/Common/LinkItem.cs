using System;
using System.Data;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Common
{
	/// <summary>
	/// One attribute of an import (RefreshImport and its kin) and the column of the source table it is read from.
	/// The column is given by name (or DataColumn, or ordinal); Prepare turns it into the ordinal in the table, so
	/// that GetValue and the derived items read row[(int)Column]. The first item of an import is its key.
	/// </summary>
	public class LinkItem
	{
		readonly StepString step;
		object column;

		public LinkItem(StepString step, object column)
		{
			if (step == null)
				throw new ArgumentNullException("step");
			if (column == null)
				throw new ArgumentNullException("column");
			this.step = step;
			this.column = column;
		}

		/// <summary>The attribute the item sets.</summary>
		public StepString Step
		{
			get { return step; }
		}

		/// <summary>The source column: its ordinal after Prepare.</summary>
		public object Column
		{
			get { return column; }
		}

		/// <summary>
		/// Resolves the column name (case-insensitive, as DataTable does) to its ordinal in the table; a column the
		/// table lacks stops the import.
		/// </summary>
		public virtual void Prepare(DataTable table)
		{
			string name = column as string;
			if (name == null && column is DataColumn)
				name = ((DataColumn)column).ColumnName;
			if (name != null)
			{
				int ordinal = table.Columns.IndexOf(name);
				if (ordinal < 0)
					throw new ArgumentException("Нет колонки '" + name + "' в таблице '" + table.TableName + "'.");
				column = ordinal;
			}
			else if (!(column is int) || (int)column < 0 || (int)column >= table.Columns.Count)
				throw new ArgumentException("Нет колонки " + column + " в таблице '" + table.TableName + "'.");
		}

		/// <summary>
		/// The value of the row for the attribute: the cell as it is, null for DBNull; strings are trimmed (fixed-width
		/// dictionary files pad them) and an empty one is null.
		/// </summary>
		public virtual object GetValue(DataRow row)
		{
			object value = row[(int)column];
			if (value is DBNull)
				return null;
			string text = value as string;
			if (text != null)
			{
				text = text.Trim();
				return text.Length == 0 ? null : text;
			}
			return value;
		}

		/// <summary>
		/// A cell or attribute value as a storage key of type TKey (a code read as text or number, a numeric code as
		/// int, text trimmed); null stays null.
		/// </summary>
		internal static TKey ToKey<TKey>(object value)
		{
			if (value == null || value is DBNull)
				return default(TKey);
			if (value is TKey)
				return (TKey)value;
			var type = Nullable.GetUnderlyingType(typeof(TKey)) ?? typeof(TKey);
			string text = value as string;
			if (type == typeof(string))
				return (TKey)(object)Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture).Trim();
			if (type == typeof(Guid))
				return (TKey)(object)(value is Guid ? (Guid)value : new Guid(value.ToString().Trim()));
			if (text != null)
				value = text.Trim();
			return (TKey)Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Writes the row's value into the object's attribute; true when the stored value changed.
		/// </summary>
		public virtual bool SetValue(BaseObject obj, DataRow row)
		{
			object value = GetValue(row);
			var field = obj.Fields[step.Name];
			object old = field.Value;
			field.Value = value;
			return !Equals(old, field.Value);
		}
	}
}
