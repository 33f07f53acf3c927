/*
 * Copies the rows of a SQL Server query into a Visual FoxPro table through OLE DB. The constructor
 * splits the target path into a directory, which serves as the connection source, and a table
 * name. Run opens the connection, turns on exclusive mode and turns null support off. It then
 * calls Initalize, which loads the table's column schema and executes an Initalize command, and
 * builds one parameterized insert per source row. CreateParameter looks each source column up in
 * that schema, so Initalize must run first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Microsoft.Data.SqlClient;
using PELVETEC.Common;

namespace AKUZ.Common
{
    public class DbfExport
    {
        private string source;
        private string name;
        /// <summary>
        /// Column rows of the target table, filled by Initalize and null until Run calls it.
        /// </summary>
        private DataTable schema;

        public DbfExport(string target)
        {
            // For example, "C:\out\data.dbf" gives name "data" and source "C:\out".
            name = Path.GetFileNameWithoutExtension(target);
            source = Path.GetDirectoryName(target);
        }

        public void Run(SqlCommand sourceCmd)
        {
            using (OleDbConnection conn = Provider<VfpProvider, OleDbConnection, OleDbCommand, OleDbDataReader>.CreateConnection(source))
            {
                conn.Open();
                Provider<VfpProvider, OleDbConnection, OleDbCommand, OleDbDataReader>.Execute("SET EXCLUSIVE ON",conn);
                Provider<VfpProvider, OleDbConnection, OleDbCommand, OleDbDataReader>.Execute("SET NULL OFF",conn);
                Initalize(conn);
                using (SqlDataReader reader = sourceCmd.ExecuteReader())
                {
                    // Maps each source column name to its ordinal; Add throws if the query returns
                    // two columns with the same name.
                    Dictionary<string,int> mapping = new Dictionary<string,int>(reader.FieldCount);
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        mapping.Add(reader.GetName(i), i);
                    }
                    while (reader.Read())
                    {
                        using (OleDbCommand ins = new OleDbCommand())
                        {
                            StringBuilder sql = new StringBuilder();
                            StringBuilder value = new StringBuilder();
                            sql.Append("insert into ").Append(name).Append(" (");
                            value.Append(") values(");
                            bool first = true;
                            foreach (var x in mapping)
                            {
                                object cell = reader[x.Value];
                                // Null cells and columns the target lacks are left out, so each
                                // row's insert can name a different set of columns.
                                if (cell != DBNull.Value)
                                {
                                    OleDbParameter parameter = CreateParameter(x.Key, cell);
                                    if (parameter != null)
                                    {
                                        ins.Parameters.Add(parameter);
                                        if (first == false)
                                        {
                                            sql.Append(",");
                                            value.Append(",");
                                        }
                                        sql.Append(x.Key);
                                        // OLE DB placeholders are positional, so each ? must line
                                        // up with the parameter added just before it.
                                        value.Append("?");
                                        first = false;
                                    }
                                }
                            }
                            sql.Append(value).Append(")");
                            ins.CommandText = sql.ToString();
                            ins.Connection = conn;
                            ins.ExecuteNonQuery();
                        }
                    }
                }
            }
        }
        private void Initalize(OleDbConnection conn)
        {
            schema = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, name, null });
            Provider<VfpProvider, OleDbConnection, OleDbCommand, OleDbDataReader>.Execute("Initalize('" + name + "')",conn);
        }
        private OleDbParameter CreateParameter(string column, object value)
        {
            foreach (DataRow r in schema.Rows)
            {
                // Names are compared case-insensitively; the first matching schema row wins.
                if (String.Compare((string)r["COLUMN_NAME"], column, true) == 0)
                {
                    // DATA_TYPE holds the OLE DB type code, cast directly to OleDbType; length
                    // stays 0 when the column has no character maximum.
                    int type = (int)r["DATA_TYPE"];
                    long length = 0;
                    if (!r.IsNull("CHARACTER_MAXIMUM_LENGTH"))
                    {
                        length = (long)r["CHARACTER_MAXIMUM_LENGTH"];
                    }
                    return new OleDbParameter(column, (OleDbType)type, (int)length, column) { Value = value };
                }
            }
            // Null tells Run to skip this column.
            return null;
        }
    }
}
