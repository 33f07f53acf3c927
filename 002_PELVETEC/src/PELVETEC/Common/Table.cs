/*
 * Base for mapping objects onto one OLE DB table by building parameterized insert commands.
 * Initalize runs a call on the connection for the table name and loads the table's column schema,
 * which CreateParameter needs, so it must run before any builder adds values. Subclasses fill an
 * InsertCommandBuilder from object attributes in CollectCommands and append the finished commands
 * to a list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI.Common;
using VCLib.Common;

namespace PELVETEC.Common {
	public abstract class Table : IRequiredAttributes {                        
		public string TableName {
			get { return name; }
		}                        

		private string name;
		private DataTable schema;

		public DataTable Schema {
			get { return schema; }
			set { schema = value; }
		}
		public Table(string name) {
			this.name = name;
		}

		public virtual void Initalize(OleDbConnection conn) {
			VfpProvider.Execute("Initalize('" + name + "')", conn);
			schema = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, name, null });
		}

		protected class InsertCommandBuilder : Dictionary<string, OleDbParameter> {
			Table table;
			public InsertCommandBuilder(Table table) {
				this.table = table;
			}

			/// <summary>
			/// Null values are skipped, so the column is left out of the insert. Adding the same
			/// column twice throws, because the builder is a dictionary.
			/// </summary>
			public void Add(string column, object value) {
				if (value != null) {
					base.Add(column, table.CreateParameter(column, value));
				}
			}

			/// <summary>
			/// An evaluated field is unwrapped to its value, and a null field counts as null.
			/// </summary>
			public void Add(string column, BaseObject bo, Lexem lexem) {
				object value = lexem.Evaluate(bo, null);
				if (value is IObjectField) {
					if (!((IObjectField)value).IsNull) {
						value = ((IObjectField)value).Value;
					} else {
						value = null;
					}
				}
				Add(column, value);
			}

			public void Add(string column, BaseObject bo, Lexem lexem, object defval) {
				object value = lexem.Evaluate(bo, null);
				if (value is IObjectField) {
					if (!((IObjectField)value).IsNull) {
						value = ((IObjectField)value).Value;
					} else {
						value = null;
					}
				}
				// The default is used when the evaluated value, or the field it came from, is
				// null.
				Add(column, value ?? defval);
			}

			/// <summary>
			/// Columns and placeholders follow the same key order, matching the positional ?
			/// parameters: columns A and B give 'insert into T (A,B) values(?,?)'. The command is
			/// built without a connection.
			/// </summary>
			public void SaveCommand(List<OleDbCommand> commandList) {				
				var sb = new StringBuilder();
				sb.Append("insert into ").Append(table.Name).Append(" (");
				bool isFirst = true;
				foreach (string column in this.Keys) {
					if (!isFirst) {
						sb.Append(",");
					}
					sb.Append(column);
					isFirst = false;
				}
				sb.Append(") values(");
				isFirst = true;
				foreach (string column in this.Keys) {
					if (!isFirst) {
						sb.Append(",");
					}
					sb.Append("?");
					isFirst = false;
				}
				sb.Append(")");     
                
				OleDbCommand cmd = new OleDbCommand(sb.ToString());
				foreach (var param in this.Values) {
					cmd.Parameters.Add(param);
				}
				commandList.Add(cmd);
			}
		}

		protected InsertCommandBuilder GetBuilder() {
			return new InsertCommandBuilder(this);
		}

		public abstract void CollectCommands(BaseObject obj, List<OleDbCommand> commandList, List<Process> processList, Hashtable objState);

		public virtual PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			return new PathsCollection();
		}

		/// <summary>
		/// Column names match case-insensitively. The OLE DB type comes from DATA_TYPE and the size
		/// from CHARACTER_MAXIMUM_LENGTH, or 0 when that is null, as it is for non-character
		/// columns.
		/// </summary>
		public OleDbParameter CreateParameter(string column, object value) {
			foreach (DataRow row in schema.Rows) {
				if (string.Compare((string)row["COLUMN_NAME"], column, true) == 0) {
					int type = (int)row["DATA_TYPE"];
					long size = 0;
					if (!row.IsNull("CHARACTER_MAXIMUM_LENGTH")) {
						size = (long)row["CHARACTER_MAXIMUM_LENGTH"];
					}
					return new OleDbParameter(column, (OleDbType)type, (int)size) { Value = value };
				}
			}

			throw new InvalidOperationException("В таблице нет поля '" + column + "'.");
		}

		public string Name {
			get { return name; }
		}

        /// <summary>
        /// The current year's text without its first two characters, so a four-digit year yields
        /// its last two digits.
        /// </summary>
        protected static string GOD => DateTime.Now.Year.ToString().Substring(2);
    }
}
