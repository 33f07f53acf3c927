using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using Microsoft.Data.SqlClient;
using Npgsql;
using NpgsqlTypes;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Server.Processing;
using VCLib.Common;

namespace FIAS.Server
{
	/// <summary>
	/// The POSTGRE half of the bulk load: where the MSSQL path hands an XmlDataReader to SqlBulkCopy, this one
	/// writes the same rows with Npgsql's binary COPY, in the transaction of the running process (so a load and
	/// the version it marks are committed together). The SqlBulkCopy object is only the holder of the column
	/// mappings and the destination name that the shipped code fills in; it never connects.
	/// </summary>
	partial class LoadFIASProcessHandler
	{
		private const string POSTGRE = "POSTGRE";

		private static bool IsPostgre
		{
			get { return PriteTra.Parsing.Parser.CurrentDialect == POSTGRE; }
		}

		/// <summary>
		/// A SqlBulkCopy that only collects mappings (a connection that is never opened).
		/// </summary>
		private static SqlBulkCopy GetMappingHolder()
		{
			return new SqlBulkCopy(new SqlConnection());
		}

		private static NpgsqlTransaction GetPostgreTransaction()
		{
			CancellationToken token;
			var transaction = ServerProcessor.GetTransaction(out token) as NpgsqlTransaction;
			if (transaction == null)
				throw new InvalidOperationException("The FIAS load on POSTGRE needs the server's PostgreSQL transaction.");
			return transaction;
		}

		/// <summary>
		/// "[FIAS].[T_ADDR_OBJ]" gives "fias"."t_addr_obj" (the model writes identifiers quoted in lower case); a
		/// temporary "#ADDR_OBJ" gives "tmp_addr_obj".
		/// </summary>
		private static string PostgreTableName(string name)
		{
			if (name.StartsWith("#", StringComparison.Ordinal))
				return QuoteName("pg_temp") + "." + QuoteName("tmp_" + name.Substring(1));
			return string.Join(".", name.Split('.').Select(p => QuoteName(p.Trim('[', ']', '"'))));
		}

		private static string QuoteName(string name)
		{
			return "\"" + name.ToLowerInvariant().Replace("\"", "\"\"") + "\"";
		}

		/// <summary>
		/// Copies the rows of the reader into the holder's destination table through binary COPY; the values are
		/// converted to the column types of the table.
		/// </summary>
		private static long WriteToPostgre(SqlBulkCopy holder, IDataReader reader)
		{
			var transaction = GetPostgreTransaction();
			var connection = transaction.Connection;
			var table = PostgreTableName(holder.DestinationTableName);
			var types = GetColumnTypes(connection, transaction, table);
			var mappings = holder.ColumnMappings.Cast<SqlBulkCopyColumnMapping>().ToList();
			var columns = new List<KeyValuePair<string, string>>();
			foreach (var mapping in mappings)
			{
				var column = mapping.DestinationColumn.ToLowerInvariant();
				string type;
				if (!types.TryGetValue(column, out type))
					throw new InvalidOperationException("Table " + table + " has no column " + mapping.DestinationColumn + ".");
				columns.Add(new KeyValuePair<string, string>(column, type));
			}
			var copy = "COPY " + table + " (" + string.Join(", ", columns.Select(c => QuoteName(c.Key))) + ") FROM STDIN (FORMAT BINARY)";
			long rows = 0;
			using (var importer = connection.BeginBinaryImport(copy))
			{
				if (holder.BulkCopyTimeout > 0)
					importer.Timeout = TimeSpan.FromSeconds(holder.BulkCopyTimeout);
				while (reader.Read())
				{
					importer.StartRow();
					for (var i = 0; i < mappings.Count; i++)
					{
						var value = reader.GetValue(mappings[i].SourceOrdinal);
						NpgsqlDbType dbType;
						var converted = ToPostgreValue(value, columns[i].Value, out dbType);
						if (converted == null)
							importer.WriteNull();
						else
							importer.Write(converted, dbType);
					}
					rows++;
				}
				importer.Complete();
			}
			return rows;
		}

		/// <summary>
		/// The columns of a table (or temporary table) with the names of their types.
		/// </summary>
		private static Dictionary<string, string> GetColumnTypes(NpgsqlConnection connection, NpgsqlTransaction transaction, string table)
		{
			var types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			using (var command = new NpgsqlCommand(
				"SELECT a.attname, t.typname FROM pg_attribute a JOIN pg_type t ON t.oid = a.atttypid " +
				"WHERE a.attrelid = to_regclass(@table) AND a.attnum > 0 AND NOT a.attisdropped", connection, transaction))
			{
				command.Parameters.AddWithValue("table", table);
				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
						types[reader.GetString(0)] = reader.GetString(1);
				}
			}
			if (types.Count == 0)
				throw new InvalidOperationException("Table " + table + " does not exist.");
			return types;
		}

		private static object ToPostgreValue(object value, string type, out NpgsqlDbType dbType)
		{
			var text = value == null || value == DBNull.Value ? null : value as string ?? System.Convert.ToString(value, CultureInfo.InvariantCulture);
			switch (type)
			{
				case "int2":
					dbType = NpgsqlDbType.Smallint;
					return string.IsNullOrWhiteSpace(text) ? null : (object)short.Parse(text, CultureInfo.InvariantCulture);
				case "int4":
					dbType = NpgsqlDbType.Integer;
					return string.IsNullOrWhiteSpace(text) ? null : (object)int.Parse(text, CultureInfo.InvariantCulture);
				case "int8":
					dbType = NpgsqlDbType.Bigint;
					return string.IsNullOrWhiteSpace(text) ? null : (object)long.Parse(text, CultureInfo.InvariantCulture);
				case "numeric":
					dbType = NpgsqlDbType.Numeric;
					return string.IsNullOrWhiteSpace(text) ? null : (object)decimal.Parse(text, CultureInfo.InvariantCulture);
				case "float4":
					dbType = NpgsqlDbType.Real;
					return string.IsNullOrWhiteSpace(text) ? null : (object)float.Parse(text, CultureInfo.InvariantCulture);
				case "float8":
					dbType = NpgsqlDbType.Double;
					return string.IsNullOrWhiteSpace(text) ? null : (object)double.Parse(text, CultureInfo.InvariantCulture);
				case "bool":
					dbType = NpgsqlDbType.Boolean;
					if (string.IsNullOrWhiteSpace(text))
						return null;
					return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
				case "uuid":
					dbType = NpgsqlDbType.Uuid;
					return string.IsNullOrWhiteSpace(text) ? null : (object)Guid.Parse(text);
				case "date":
					dbType = NpgsqlDbType.Date;
					return string.IsNullOrWhiteSpace(text) ? null : (object)ParseDate(text).Date;
				case "timestamp":
					dbType = NpgsqlDbType.Timestamp;
					return string.IsNullOrWhiteSpace(text) ? null : (object)DateTime.SpecifyKind(ParseDate(text), DateTimeKind.Unspecified);
				case "timestamptz":
					dbType = NpgsqlDbType.TimestampTz;
					return string.IsNullOrWhiteSpace(text) ? null : (object)DateTime.SpecifyKind(ParseDate(text), DateTimeKind.Utc);
				case "bytea":
					dbType = NpgsqlDbType.Bytea;
					return value as byte[] ?? (text == null ? null : System.Convert.FromBase64String(text));
				case "text":
					dbType = NpgsqlDbType.Text;
					return text;
				default:
					dbType = NpgsqlDbType.Varchar;
					return text;
			}
		}

		private static DateTime ParseDate(string text)
		{
			DateTime date;
			if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
				return date;
			return DateTime.Parse(text, CultureInfo.GetCultureInfo("ru-RU"));
		}

		/// <summary>
		/// MergeGar on POSTGRE: the rows go into a temporary copy of the table (dropped at commit), then update the
		/// rows of the same key and add the missing ones.
		/// </summary>
		private void MergeGarPostgre(KeyValuePair<string, List<string>> content, Process process, decimal count, ref int n)
		{
			var transaction = GetPostgreTransaction();
			var table = PostgreTableName("[FIAS].[T" + content.Key + "]");
			var pk = QuoteName(content.Key == "_OBJECT_LEVELS" ? "LEVEL" : "ID");
			var tempName = "#" + content.Key.Substring(1);
			var tempTable = PostgreTableName(tempName);
			using (var command = new NpgsqlCommand(
				"DROP TABLE IF EXISTS " + tempTable + "; CREATE TEMP TABLE " + tempTable + " (LIKE " + table + ") ON COMMIT DROP; " +
				"CREATE INDEX ON " + tempTable + " (" + pk + ")", transaction.Connection, transaction))
			{
				command.ExecuteNonQuery();
			}
			Bulk(content, tempName, process, count, ref n);
			var description = BaseObject.GetObjectDescription("FIAS." + content.Key.Substring(1));
			var columns = new List<string>();
			foreach (IAttributeDescription column in description.Attributes)
			{
				if (column.IsMappedToDB && !column.IsParent && !column.IsCalculating && QuoteName(column.Name) != pk)
					columns.Add(QuoteName(column.Name));
			}
			var sql = (columns.Count == 0 ? "" :
					"UPDATE " + table + " t SET " + string.Join(", ", columns.Select(c => c + " = s." + c)) +
					" FROM " + tempTable + " s WHERE t." + pk + " = s." + pk + "; ") +
				"INSERT INTO " + table + " SELECT s.* FROM " + tempTable + " s WHERE NOT EXISTS (SELECT 1 FROM " + table + " t WHERE t." + pk + " = s." + pk + ")";
			using (var command = new NpgsqlCommand(sql, transaction.Connection, transaction))
			{
				command.CommandTimeout = 10000;
				TraceWrapper.WriteLine(sql);
				command.ExecuteNonQuery();
			}
		}
	}
}
