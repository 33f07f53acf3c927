using System;
using System.Data;
using Npgsql;
using NpgsqlTypes;

namespace PriteTra.Parsing
{
	/// <summary>
	/// The source of database connections and commands on the server (dialect POSTGRE, PostgreSQL through Npgsql).
	/// The hand-written SQL of the handlers takes its commands and parameters here (Parser.Current.GetCommand(),
	/// CreateParameter) and branches on Parser.CurrentDialect; the data provider opens its connections here.
	/// </summary>
	public class Parser
	{
		public const string POSTGRE = "POSTGRE";

		private static Parser current;

		public Parser(string connectionString)
		{
			ConnectionString = connectionString;
		}

		/// <summary>
		/// The parser of the program; unless one is set, a parser on the ConnectionString setting (the
		/// environment variable AKUZ_CONNECTION_STRING when the server host sets nothing).
		/// </summary>
		public static Parser Current
		{
			get
			{
				if (current == null)
					current = new Parser(Environment.GetEnvironmentVariable("AKUZ_CONNECTION_STRING"));
				return current;
			}
			set { current = value; }
		}

		public static string CurrentDialect
		{
			get { return Current.Dialect; }
		}

		public string Dialect
		{
			get { return POSTGRE; }
		}

		/// <summary>
		/// The Npgsql connection string of the database.
		/// </summary>
		public string ConnectionString { get; set; }

		/// <summary>
		/// A new connection to the database, not open yet.
		/// </summary>
		public IDbConnection CreateConnection()
		{
			if (string.IsNullOrEmpty(ConnectionString))
				throw new InvalidOperationException("No connection string is set (PriteTra.Parsing.Parser.Current.ConnectionString).");
			return new NpgsqlConnection(ConnectionString);
		}

		/// <summary>
		/// An empty command; the caller sets its connection, transaction and text.
		/// </summary>
		public IDbCommand GetCommand()
		{
			return new NpgsqlCommand();
		}

		/// <summary>
		/// A parameter named name (the SQL refers to it as :name or @name); the type comes from the value, null
		/// becomes DBNull.
		/// </summary>
		public IDbDataParameter CreateParameter(string name, object value)
		{
			return new NpgsqlParameter(name.Trim(), ToDbValue(value));
		}

		public IDbDataParameter CreateParameter(string name, object value, VCDBType type)
		{
			var parameter = new NpgsqlParameter(name.Trim(), GetDbType(type));
			parameter.Value = ToDbValue(value);
			return parameter;
		}

		/// <summary>
		/// A value as Npgsql takes it: null as DBNull, a date without its kind (columns are timestamp without
		/// time zone), a byte as smallint.
		/// </summary>
		public static object ToDbValue(object value)
		{
			if (value == null)
				return DBNull.Value;
			if (value is DateTime)
				return DateTime.SpecifyKind((DateTime)value, DateTimeKind.Unspecified);
			if (value is byte)
				return (short)(byte)value;
			return value;
		}

		private static NpgsqlDbType GetDbType(VCDBType type)
		{
			switch (type)
			{
				case VCDBType.Guid:
					return NpgsqlDbType.Uuid;
				case VCDBType.Int:
					return NpgsqlDbType.Integer;
				case VCDBType.BigInt:
					return NpgsqlDbType.Bigint;
				case VCDBType.Bit:
					return NpgsqlDbType.Boolean;
				case VCDBType.Decimal:
					return NpgsqlDbType.Numeric;
				case VCDBType.DateTime:
					return NpgsqlDbType.Timestamp;
				case VCDBType.Xml:
					return NpgsqlDbType.Xml;
				case VCDBType.Binary:
					return NpgsqlDbType.Bytea;
				case VCDBType.Text:
				case VCDBType.NText:
					return NpgsqlDbType.Text;
				default:
					return NpgsqlDbType.Varchar;
			}
		}
	}
}
