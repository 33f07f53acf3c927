/*
 * Creates, drops and checks for databases on a server, and turns an XML model into
 * dialect-specific text through an XSLT stylesheet embedded in the assembly. Each subclass
 * supplies SQL templates, a name for an administrative database and escaping rules, and the base
 * class fills those templates and runs them. Every overload that takes a connection string parses
 * it into its parts and then calls the overload that takes those parts. That overload connects to
 * the administrative database instead of the target database. Create picks a subclass by dialect
 * name and stores the attributes that DoModelTransform later merges into the model.
 */
namespace DBUtils
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Globalization;
	using System.Linq;
	using System.Xml;
	using System.Xml.XPath;
	using System.Xml.Xsl;
	using System.IO;
	using System.Reflection;

	/// <summary>
	/// Database connection information.
	/// </summary>
	public class DBConnectionInfo
	{
		/// <summary>
		/// Server.
		/// </summary>
		public string Server;
		
		/// <summary>
		/// Database name.
		/// </summary>
		public string DBName;

		/// <summary>
		/// Database user.
		/// </summary>
		public string Login;
		
		/// <summary>
		/// Database user password.
		/// </summary>
		public string Password;
		
		/// <summary>
		/// Integrated security.
		/// </summary>
		public bool Sspi;
	}

	/// <summary>
	/// Supplies the shared create, drop and exists logic. Subclasses decide the SQL text, the
	/// escaping and the provider-specific connection objects.
	/// </summary>
	public abstract class DBDialectBase
	{
		public const string MSSQL2000 = "MSSQL2000";
		public const string POSTGRE = "POSTGRE";
		public const string ORACLE = "ORACLE";

		/// <summary>
		/// Each entry becomes an attribute on every Database element in DoModelTransform. Create
		/// may set this to null, and DoModelTransform checks for that.
		/// </summary>
		public Dictionary<string, string> DatabaseAttributes = new Dictionary<string, string>();

		public abstract string Name { get; }
		public abstract string ParameterPrefix { get; }
		public abstract string UpdateInsertRecordFormat { get; }

		/// <summary>
		/// Create, drop and exists checks connect here rather than to the target database, which
		/// may not exist yet.
		/// </summary>
		public abstract string AdministrativeDBName { get; }
		/// <summary>
		/// Placeholder {0} is the database name as an escaped string literal. The query must return
		/// a count.
		/// </summary>
		public abstract string CheckDBExistsFormat { get; }
		/// <summary>
		/// Placeholder {0} is the name as a literal. A null or empty value skips this step.
		/// </summary>
		public abstract string PrepareDropDBFormat { get; }
		/// <summary>
		/// Placeholder {0} is the name passed through EscapeIdentifier. In CreateDBFormat, {1} is
		/// the escaped collation.
		/// </summary>
		public abstract string DropDBFormat { get; }
		public abstract string CreateDBFormat { get; }
		/// <summary>
		/// This runs as-is inside the newly created database. A null or empty value skips it.
		/// </summary>
		public abstract string PrepareDBCommand { get; }
		public abstract string DefaultCollation { get; }

		/// <summary>
		/// Create database connection object.
		/// </summary>
		/// <param name="connectionString"></param>
		/// <returns></returns>
		public abstract IDbConnection CreateConnection(string connectionString);

		/// <summary>
		/// Create database connection object.
		/// </summary>
		public abstract IDbConnection CreateConnection(string server, string dbName, string login, string password, bool sspi);

		/// <summary>
		/// Parse connection string parameters.
		/// </summary>
		/// <param name="connectionString"></param>
		/// <returns></returns>
		protected abstract DBConnectionInfo ParseConnectionString(string connectionString);

		/// <summary>
		/// Escapes a value placed inside a string literal.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		protected virtual string EscapeLiteral(string value)
		{
			// Doubles each single quote so the value stays inside one literal, for example it's
			// becomes it''s. Null stays null.
			return value?.Replace("'", "''");
		}

		/// <summary>
		/// Escapes a database name placed as an identifier.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		protected abstract string EscapeIdentifier(string value);

		/// <summary>
		/// Escapes a collation name.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		protected virtual string EscapeCollation(string value)
		{
			// Collations are treated as quoted literals by default. A dialect that writes them
			// unquoted overrides this.
			return EscapeLiteral(value);
		}

		/// <summary>
		/// Database exists.
		/// </summary>
		/// <param name="connectionString"></param>
		/// <returns></returns>
		public bool DatabaseExists(string connectionString)
		{
			DBConnectionInfo connectionInfo = ParseConnectionString(connectionString);
			// The connection string only provides the parts. The query still runs against
			// AdministrativeDBName, and DBName is the name being looked up.
			return DatabaseExists(connectionInfo.Server, connectionInfo.DBName, connectionInfo.Login, connectionInfo.Password, connectionInfo.Sspi);
		}

		/// <summary>
		/// Database exists.
		/// </summary>
		/// <param name="server"></param>
		/// <param name="dbName"></param>
		/// <param name="login"></param>
		/// <param name="password"></param>
		/// <param name="sspi"></param>
		/// <returns></returns>
		public bool DatabaseExists(string server, string dbName, string login, string password, bool sspi)
		{
			using IDbConnection connection = CreateConnection(server, AdministrativeDBName, login, password, sspi);
			connection.Open();
			using IDbCommand command = connection.CreateCommand();
			// The name is compared as data, so literal escaping is used here rather than
			// identifier escaping.
			command.CommandText = string.Format(CheckDBExistsFormat, EscapeLiteral(dbName));
			// Convert.ToInt32 accepts whatever integer type the provider returns for the count,
			// such as a 64-bit value.
			return Convert.ToInt32(command.ExecuteScalar()) > 0;
		}

		/// <summary>
		/// Drops database.
		/// </summary>
		/// <param name="connectionString"></param>
		public void DropDatabase(string connectionString)
		{
			DBConnectionInfo connectionInfo = ParseConnectionString(connectionString);
			DropDatabase(connectionInfo.Server, connectionInfo.DBName, connectionInfo.Login, connectionInfo.Password, connectionInfo.Sspi);
		}

		/// <summary>
		/// Dropd database.
		/// </summary>
		/// <param name="server"></param>
		/// <param name="dbName"></param>
		/// <param name="login"></param>
		/// <param name="password"></param>
		/// <param name="sspi"></param>
		public void DropDatabase(string server, string dbName, string login, string password, bool sspi)
		{
			using IDbConnection connection = CreateConnection(server, AdministrativeDBName, login, password, sspi);
			connection.Open();
			// The prepare step runs on the same administrative connection before the drop. The
			// DROP statement could fail if other sessions still use the database.
			if (!string.IsNullOrEmpty(PrepareDropDBFormat))
			{
				using IDbCommand prepareCommand = connection.CreateCommand();
				prepareCommand.CommandText = string.Format(PrepareDropDBFormat, EscapeLiteral(dbName));
				prepareCommand.ExecuteNonQuery();
			}

			using IDbCommand command = connection.CreateCommand();
			// The same name appears here as an identifier, so it is escaped differently from the
			// literal used in the prepare step.
			command.CommandText = string.Format(DropDBFormat, EscapeIdentifier(dbName));
			command.ExecuteNonQuery();
		}

		/// <summary>
		/// Create database.
		/// </summary>
		/// <param name="connectionString"></param>
		/// <param name="collation"></param>
		public void CreateDatabase(string connectionString, string collation = null)
		{
			DBConnectionInfo connectionInfo = ParseConnectionString(connectionString);
			CreateDatabase(connectionInfo.Server, connectionInfo.DBName, connectionInfo.Login, connectionInfo.Password, connectionInfo.Sspi, collation);
		}

		/// <summary>
		/// Create database.
		/// </summary>
		/// <param name="server"></param>
		/// <param name="dbName"></param>
		/// <param name="login"></param>
		/// <param name="password"></param>
		/// <param name="sspi"></param>
		/// <param name="collation"></param>
		public void CreateDatabase(string server, string dbName, string login, string password, bool sspi, string collation = null)
		{
			// Creation runs on the administrative connection, which is disposed before the second
			// phase begins.
			using (IDbConnection connection = CreateConnection(server, AdministrativeDBName, login, password, sspi))
			{
				connection.Open();
				using IDbCommand command = connection.CreateCommand();
				// A null collation falls back to DefaultCollation before escaping. For example,
				// the MSSQL default passes through EscapeCollation unchanged.
				command.CommandText = string.Format(CreateDBFormat, EscapeIdentifier(dbName), EscapeCollation(collation ?? DefaultCollation));
				command.ExecuteNonQuery();
			}

			// This phase connects to the new database by name, so it must come after the CREATE
			// has succeeded.
			if (!string.IsNullOrEmpty(PrepareDBCommand))
			{
				using IDbConnection connection = CreateConnection(server, dbName, login, password, sspi);
				connection.Open();
				using IDbCommand command = connection.CreateCommand();
				command.CommandText = PrepareDBCommand;
				command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Converts the dictionary into attribute nodes owned by doc. It uses Name to choose the
		/// embedded stylesheet.
		/// </summary>
		public string DoModelTransform(XmlDocument doc)
		{
			List<XmlAttribute> attrs = new List<XmlAttribute>();
			if (DatabaseAttributes != null)
			{
				foreach (KeyValuePair<string, string> i in DatabaseAttributes)
				{
					var attr = doc.CreateAttribute(i.Key);
					attr.Value = i.Value;
					attrs.Add(attr);
				}
			}

			return DoModelTransform(doc, Name, attrs);
		}

		public static string DoModelTransform(XmlDocument doc, string dialect, List<XmlAttribute> databaseAttributes = null)
		{
			// An attribute is added only when the element lacks one with that name, so values
			// already in the model take precedence. Each element gets its own clone, because an
			// attribute node can belong to only one element.
			if (databaseAttributes?.Count > 0)
			{
				// This XPath matches Database elements without a namespace at any depth.
				foreach (XmlNode item in doc.SelectNodes("//Database"))
				{
					foreach (XmlAttribute attr in databaseAttributes)
					{
						if (item.Attributes.GetNamedItem(attr.Name) == null)
						{
							item.Attributes.Append((XmlAttribute)attr.CloneNode(true));
						}
					}
				}
			}

			using Stream stream = Assembly
				.GetExecutingAssembly()
				.GetManifestResourceStream(string.Format("DBUtils.VCLib.Model.{0}.xslt", dialect));
			// The resource name is built from the dialect, for example
			// DBUtils.VCLib.Model.POSTGRE.xslt. If no such resource exists, the stream is null and
			// XmlReader.Create throws.
			var xsl = new XslCompiledTransform();
			using XmlReader reader = XmlReader.Create(stream);
			// These settings enable the stylesheet's document() function and script blocks. The
			// resolver handles includes, imports and document() URIs.
			xsl.Load(reader, XsltSettings.TrustedXslt, new XmlUrlResolver());
			using var sw = new StringWriter(CultureInfo.InvariantCulture);
			// The transform runs without XSLT parameters. Its whole output is collected with
			// invariant culture and returned.
			xsl.Transform((IXPathNavigable)doc, null, sw);
			return sw.ToString();
		}

		/// <summary>
		/// The match is exact and case-sensitive. Any string other than the two handled names
		/// throws. A null databaseAttributes replaces the default empty dictionary.
		/// </summary>
		public static DBDialectBase Create(string dialect, Dictionary<string, string> databaseAttributes = null)
		{
			switch (dialect)
			{
				case MSSQL2000:
					return new DBDialectMSSQL2000() { DatabaseAttributes = databaseAttributes };
				case POSTGRE:
					return new DBDialectPOSTGRE() { DatabaseAttributes = databaseAttributes };
			}

			throw new Exception(string.Format("Unknown SQL dialect: {0}", dialect));
		}
	}
}
