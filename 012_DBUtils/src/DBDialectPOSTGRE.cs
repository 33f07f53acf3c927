/*
 * Implements the dialect with Npgsql. Administrative work runs against the postgres database,
 * names sit inside double quotes, and the locale is a quoted literal. The server value carries an
 * optional port as host:port, which ParseConnectionString produces and CreateConnection splits.
 * After creation, the base class installs extensions in the new database.
 */
namespace DBUtils
{
	using System;
	using System.Data;
	using Npgsql;

	internal class DBDialectPOSTGRE : DBDialectBase
	{
		public override string Name { get { return POSTGRE; } }
		public override string ParameterPrefix { get { return ":"; } }
		public override string AdministrativeDBName => "postgres";
		public override string CheckDBExistsFormat => "SELECT count(*) FROM pg_catalog.pg_database WHERE datname='{0}'";
		public override string PrepareDropDBFormat => "SELECT pg_terminate_backend(pg_stat_activity.pid) FROM pg_stat_activity WHERE pg_stat_activity.datname = '{0}' AND pid <> pg_backend_pid();";
		/// <summary>
		/// The template supplies the surrounding quotes, so EscapeIdentifier only doubles the
		/// quotes inside the name.
		/// </summary>
		public override string DropDBFormat => "DROP DATABASE \"{0}\";";

		public override string UpdateInsertRecordFormat
		{
			get
			{
				// Wrapped in an anonymous DO block, because plain SQL here has no IF statement.
				// {1} is the whole WHERE clause, keyword included.
				return "do\r\n$$\r\nbegin\r\n\tif exists (select * from {0}{1})\r\n\tthen\r\n\t\t{2};\r\n\telse\r\n\t\t{3};\r\n\tend if;\r\nend\r\n$$;\r\n";
			}
		}

		/// <summary>
		/// Placeholder {1} fills both LC_COLLATE and LC_CTYPE inside single quotes, and the base
		/// EscapeCollation doubles any single quotes in it.
		/// </summary>
		public override string CreateDBFormat => "CREATE DATABASE \"{0}\"  WITH OWNER = postgres ENCODING = 'UTF-8' TABLESPACE = pg_default LC_COLLATE = '{1}' LC_CTYPE = '{1}' CONNECTION LIMIT = -1  TEMPLATE template0;";
		public override string DefaultCollation => "Russian_Russia";
		/// <summary>
		/// IF NOT EXISTS lets this step succeed even when an extension is already installed.
		/// </summary>
		public override string PrepareDBCommand => 
			"CREATE EXTENSION IF NOT EXISTS \"uuid-ossp\";" +
			"CREATE EXTENSION IF NOT EXISTS \"pgcrypto\";" +
			"CREATE EXTENSION IF NOT EXISTS \"xml2\";";

		public override IDbConnection CreateConnection(string connectionString)
		{
			return new NpgsqlConnection(connectionString);
		}

		public override IDbConnection CreateConnection(string server, string dbName, string login, string password, bool sspi)
		{
			// For db:5433 the server becomes db and the port 5433. For db, :5433 or db:abc the
			// port is 5432 and the server stays as given.
			int index = (server ?? string.Empty).IndexOf(':');
			int port;
			if (index > 0 && int.TryParse(server.Substring(index + 1), out port))
			{
				server = server.Substring(0, index);
			}
			else
			{
				port = 5432;
			}

			// The login and password are always written into the string, and sspi is not used.
			return new NpgsqlConnection(string.Format("Server={0};Port={1};Database={2};User Id={3};Password={4};CommandTimeout=1200;Timeout=15;",
				server, port, dbName, login, password));
		}

		protected override DBConnectionInfo ParseConnectionString(string connectionString)
		{
			var builder = new NpgsqlConnectionStringBuilder(connectionString);
			return new DBConnectionInfo
			{
				DBName = builder.Database,
				Login = builder.Username,
				Password = builder.Password,
				Server = string.IsNullOrEmpty(builder.Host) ? builder.Host : builder.Host + ":" + builder.Port
			};
		}

		protected override string EscapeIdentifier(string value)
		{
			// Only doubles quotes, for example a"b becomes a""b, because the drop and create
			// templates add the outer quotes.
			return value?.Replace("\"", "\"\"");
		}
	}
}
