using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using ExcelDataReader;
using PriteTra.DataAccess;

namespace VCLib.Tools
{
	/// <summary>
	/// Loads the rows of the first sheet of Excel .xls workbooks (read with ExcelDataReader) into existing staging
	/// tables whose cell columns are named Column_0, Column_1, ... (as AKUZ.EXAMINATION_TEMP_TABLE's): cell i of a
	/// row goes to Column_i as text, cells past the table's last such column are left out, and the table's other
	/// columns are left to the caller. The rows are written in the transaction of the parameters.
	/// </summary>
	public class XLSConverter : Converter
	{
		private const int BulkRows = 100;
		private static readonly Regex CellColumn = new Regex("^column_([0-9]+)$", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
		private static readonly CultureInfo Russian = CultureInfo.GetCultureInfo("ru-RU");

		public XLSConverter(XLSConverterParam param)
			: base(param)
		{
		}

		/// <summary>
		/// Loads every file of the parameters. Making or dropping tables (DropExistingTables, DoNotCreateTables false,
		/// DetectColumnTypes) is not done here: such a load throws NotSupportedException.
		/// </summary>
		public override void Start()
		{
			if (Param.DropExistingTables || !Param.DoNotCreateTables || Param.DetectColumnTypes)
				throw new NotSupportedException("Загрузка файла Excel с созданием или удалением таблиц не поддерживается.");
			if (Param.Transaction == null)
				throw new InvalidOperationException("Загрузка файла Excel: не задана транзакция.");
			foreach (var item in Param.FilePaths)
				Load(item);
		}

		private void Load(FileToSQLItem item)
		{
			var columns = GetCellColumns(item.TableName);
			if (columns.Count == 0)
				throw new InvalidOperationException("Таблица " + item.TableName + " не имеет столбцов Column_N для загрузки файла Excel.");
			var rows = new List<object[]>();
			using (var stream = File.Open(item.FilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
			using (var reader = ExcelReaderFactory.CreateBinaryReader(stream))
			{
				while (reader.Read())
				{
					var row = new object[columns.Count];
					for (var i = 0; i < columns.Count; i++)
					{
						var index = columns[i].Key;
						row[i] = index < reader.FieldCount ? CellText(reader.GetValue(index)) : null;
					}
					rows.Add(row);
					if (rows.Count == (Param.IsBulkLoad ? BulkRows : 1))
					{
						Insert(item.TableName, columns, rows);
						rows.Clear();
					}
				}
			}
			if (rows.Count > 0)
				Insert(item.TableName, columns, rows);
		}

		/// <summary>
		/// The table's Column_N columns, by N.
		/// </summary>
		private List<KeyValuePair<int, string>> GetCellColumns(string tableName)
		{
			var result = new List<KeyValuePair<int, string>>();
			using (var command = NewCommand())
			{
				command.CommandText = "select column_name from information_schema.columns where lower(table_schema) = lower(@schema) and lower(table_name) = lower(@table)";
				AddParameter(command, "@schema", Param.SQLSchemaName);
				AddParameter(command, "@table", tableName);
				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						var name = reader.GetString(0);
						var match = CellColumn.Match(name);
						if (match.Success)
							result.Add(new KeyValuePair<int, string>(int.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture), name));
					}
				}
			}
			return result.OrderBy(c => c.Key).ToList();
		}

		private void Insert(string tableName, List<KeyValuePair<int, string>> columns, List<object[]> rows)
		{
			using (var command = NewCommand())
			{
				var text = new StringBuilder("insert into ");
				if (!string.IsNullOrEmpty(Param.SQLSchemaName))
					text.Append(SqlNames.Quote(Param.SQLSchemaName)).Append('.');
				text.Append(SqlNames.Quote(tableName)).Append(" (");
				text.Append(string.Join(", ", columns.Select(c => SqlNames.Quote(c.Value))));
				text.Append(") values ");
				for (var r = 0; r < rows.Count; r++)
				{
					text.Append(r == 0 ? "(" : ", (");
					for (var i = 0; i < columns.Count; i++)
					{
						var name = "@p" + r + "_" + i;
						text.Append(i == 0 ? name : ", " + name);
						AddParameter(command, name, rows[r][i]);
					}
					text.Append(')');
				}
				command.CommandText = text.ToString();
				command.ExecuteNonQuery();
			}
		}

		private IDbCommand NewCommand()
		{
			var command = Param.Transaction.Connection.CreateCommand();
			command.Transaction = Param.Transaction;
			command.CommandType = CommandType.Text;
			return command;
		}

		private static void AddParameter(IDbCommand command, string name, object value)
		{
			var parameter = command.CreateParameter();
			parameter.ParameterName = name;
			parameter.DbType = DbType.String;
			parameter.Value = value ?? DBNull.Value;
			command.Parameters.Add(parameter);
		}

		/// <summary>
		/// A cell as text: a string as it is; a date as dd.MM.yyyy (with the time when it has one); a number or other
		/// value as Russian culture writes it (the text format is ours: the tree gives none); an empty cell as null.
		/// </summary>
		private static string CellText(object value)
		{
			if (value == null || value is DBNull)
				return null;
			var text = value as string;
			if (text != null)
				return text;
			if (value is DateTime)
			{
				var date = (DateTime)value;
				return date.TimeOfDay == TimeSpan.Zero ? date.ToString("dd.MM.yyyy", Russian) : date.ToString("dd.MM.yyyy HH:mm:ss", Russian);
			}
			return Convert.ToString(value, Russian);
		}
	}
}
