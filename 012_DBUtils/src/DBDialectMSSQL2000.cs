/*
 * Implements the dialect with SqlClient. Administrative work runs against master, names are
 * escaped with brackets, and collations are stripped to safe characters because they are written
 * unquoted. Connection strings are built by formatting and parsed with SqlConnectionStringBuilder.
 */
namespace DBUtils
{
	using System;
	using System.Linq;
	using System.Data;
	using Microsoft.Data.SqlClient;

	internal class DBDialectMSSQL2000 : DBDialectBase
	{
		public override string Name { get { return MSSQL2000; } }
		public override string ParameterPrefix { get { return "@"; } }

		public override string UpdateInsertRecordFormat
		{
			get
			{
				// Placeholder {0} is the table, {1} is the DivisionID value, and {2} and {3} are
				// the statements run when a matching row exists and when it does not.
				return "if exists (select * from {0} where DivisionID = {1})\r\n\t{2}\r\nelse\r\n\t{3}";
			}
		}

		public override string AdministrativeDBName => "master";
		public override string CheckDBExistsFormat => "select count(*) from sysdatabases where name = '{0}'";
		/// <summary>
		/// Builds one kill statement for each session attached to the named database and runs them
		/// together, which clears connections before DROP DATABASE.
		/// </summary>
		public override string PrepareDropDBFormat => "DECLARE @kill varchar(8000) = '';\nSELECT @kill = @kill + 'kill ' + CONVERT(varchar(5), spid) + ';'\nFROM master..sysprocesses\n WHERE dbid = db_id('{0}')\nEXEC(@kill);";

		public override string DropDBFormat => "DROP DATABASE {0}";
		public override string CreateDBFormat => "CREATE DATABASE {0} COLLATE {1}";

		public override string DefaultCollation => "Cyrillic_General_CI_AS";
		public override string PrepareDBCommand => null;

		public override IDbConnection CreateConnection(string connectionString)
		{
			return new SqlConnection(connectionString);
		}

		public override IDbConnection CreateConnection(string server, string dbName, string login, string password, bool sspi)
		{
			// The boolean sspi is written as True or False.
			return new SqlConnection(string.Format("server={0};database={1};user id={2};password={3};integrated security={4};persist security info=True;connection lifetime=500",
				server, dbName, login, password, sspi));
		}

		protected override DBConnectionInfo ParseConnectionString(string connectionString)
		{
			var builder = new SqlConnectionStringBuilder(connectionString);
			return new DBConnectionInfo
			{
				DBName = builder.InitialCatalog,
				Login = builder.UserID,
				Password = builder.Password,
				Server = builder.DataSource,
				Sspi = builder.IntegratedSecurity,
			};
		}

		protected override string EscapeIdentifier(string value)
		{
			// Wraps the name in brackets and doubles each closing bracket, for example a]b becomes
			// [a]]b].
			return value == null ? null : "[" + value.Replace("]", "]]") + "]";
		}

		protected override string EscapeCollation(string value)
		{
			// Keeps only letters, digits and underscores, because CreateDBFormat puts the
			// collation in unquoted. Cyrillic_General_CI_AS stays the same, and x-y becomes xy.
			return value == null ? null : new string(value.Where(c => char.IsLetterOrDigit(c) || c == '_').ToArray());
		}
	}
}
