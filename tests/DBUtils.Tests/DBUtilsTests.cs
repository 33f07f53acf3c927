/*
 * Runs DBUtils jobs against a PostgreSQL database and a temporary folder of scripts and record
 * files. Each test gets its own database and folder, both named with fresh GUIDs. The run helper
 * creates the database and then hands a DBUtils on an open connection to the job. Checks then go
 * through scalar, which opens a new connection per query. Dispose drops whatever the test left
 * behind.
 */
using System;
using System.Data;
using System.IO;
using Npgsql;
using Xunit;

namespace DBUtils.Tests
{
	/// <summary>
	/// The database tool's jobs against the local PostgreSQL (dialect POSTGRE): each test works in a database of its own.
	/// </summary>
	public class DBUtilsTests : IDisposable
	{
		private readonly DBDialectBase dialect = DBDialectBase.Create(DBDialectBase.POSTGRE);
		private readonly string connectionString;
		/// <summary>
		/// Each test class instance gets its own temporary folder, and Dispose deletes it
		/// recursively.
		/// </summary>
		private readonly string folder = Path.Combine(Path.GetTempPath(), "akuz_dbutils_" + Guid.NewGuid().ToString("N"));

		public DBUtilsTests()
		{
			var builder = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("AKUZ_TEST_PG") ?? "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres");
			builder.Database = "akuz_dbutils_" + Guid.NewGuid().ToString("N").Substring(0, 8);
			connectionString = builder.ConnectionString;
		}

		/// <summary>
		/// The existence check covers tests that never created a database and the test that drops
		/// its own.
		/// </summary>
		public void Dispose()
		{
			if (dialect.DatabaseExists(connectionString))
				dialect.DropDatabase(connectionString);
			if (Directory.Exists(folder))
				Directory.Delete(folder, true);
		}

		private void write(string relativePath, string text)
		{
			var path = Path.Combine(folder, relativePath);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllText(path, text);
		}

		private object scalar(string sql)
		{
			using (var connection = dialect.CreateConnection(connectionString))
			{
				connection.Open();
				using (var command = connection.CreateCommand())
				{
					command.CommandText = sql;
					return command.ExecuteScalar();
				}
			}
		}

		/// <summary>
		/// The database is created here, so run can be called at most once per test, and only
		/// before any call to scalar.
		/// </summary>
		private void run(Action<DBUtils> job)
		{
			dialect.CreateDatabase(connectionString, "C.UTF-8");
			using (var connection = dialect.CreateConnection(connectionString))
			{
				connection.Open();
				job(new DBUtils(dialect, connection));
			}
		}

		[Fact]
		public void CreatesDatabaseWithExtensionsAndDropsIt()
		{
			Assert.False(dialect.DatabaseExists(connectionString));
			dialect.CreateDatabase(connectionString, "C.UTF-8");
			Assert.True(dialect.DatabaseExists(connectionString));
			// A new database must come with exactly these three extensions.
			Assert.Equal(3L, scalar("SELECT count(*) FROM pg_extension WHERE extname IN ('uuid-ossp', 'pgcrypto', 'xml2')"));
			dialect.DropDatabase(connectionString);
			Assert.False(dialect.DatabaseExists(connectionString));
		}

		[Fact]
		public void RunsScriptsOfItsDialectInBatches()
		{
			// --pgsql:go splits the script into batches.
			write("Scripts/01.sql", "CREATE TABLE t (a int);\n--pgsql:go\nINSERT INTO t VALUES (1);\nINSERT INTO t VALUES (2);\n");
			// 02.ms.sql and the MSSQL2000 folder must be skipped while the POSTGRE folder runs, so
			// the expected sum is 1 + 2 + 4 = 7.
			write("Scripts/02.ms.sql", "INSERT INTO t SELECT TOP 1 a FROM t\ngo\n");
			write("Scripts/MSSQL2000/03.sql", "INSERT INTO t VALUES (3)\ngo\n");
			write("Scripts/POSTGRE/04.sql", "INSERT INTO t VALUES (4);\n");
			run(u => u.ProcessScripts(folder));
			Assert.Equal(7L, scalar("SELECT sum(a) FROM t"));
		}

		[Fact]
		public void LoadsRecordsDirectlyAndThroughXslt()
		{
			write("Scripts/01.sql", "CREATE TABLE t (id int PRIMARY KEY, name varchar(20));");
			// UpdateKey on id makes the second record with id 1 update the first row instead of
			// inserting.
			write("Records/01.xml",
				"<Records><Table TableName=\"t\"><Schema><Field Name=\"id\" Type=\"N\" UpdateKey=\"1\"/><Field Name=\"name\" Type=\"S\"/></Schema>" +
				"<Data><Record id=\"1\" name=\"first\"/><Record id=\"1\" name=\"renamed\"/><Record id=\"2\" name=\"second\"/></Data></Table></Records>");
			// This file has no Table element, so its rows can come only from
			// Names.Data.POSTGRE.xslt, whose text output is run as batches split at --pgsql:go.
			write("Records/02.xml", "<Names><Name id=\"3\">third</Name><Name id=\"4\">fourth</Name></Names>");
			write("Names.Data.POSTGRE.xslt",
				"<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\"><xsl:output method=\"text\"/>" +
				"<xsl:template match=\"Name\">INSERT INTO t VALUES (<xsl:value-of select=\"@id\"/>, '<xsl:value-of select=\".\"/>');\n--pgsql:go\n</xsl:template></xsl:stylesheet>");
			run(u =>
			{
				u.ProcessScripts(folder);
				// The expected 2 matches the two record files written above.
				Assert.Equal(2, u.ProcessRecords(folder));
			});
			// first=0 shows that the keyed record overwrote the row instead of adding another.
			Assert.Equal("first=0 renamed=1 second=1 third=1 fourth=1", string.Format("first={0} renamed={1} second={2} third={3} fourth={4}",
				scalar("SELECT count(*) FROM t WHERE name = 'first'"), scalar("SELECT count(*) FROM t WHERE name = 'renamed'"),
				scalar("SELECT count(*) FROM t WHERE name = 'second'"), scalar("SELECT count(*) FROM t WHERE id = 3 AND name = 'third'"),
				scalar("SELECT count(*) FROM t WHERE id = 4")));
		}

		[Fact]
		public void RecordStringsWithAnApostropheAreInsertedAndUpdatedByKey()
		{
			write("Scripts/01.sql", "CREATE TABLE t (id int PRIMARY KEY, name varchar(20));");
			write("Records/01.xml",
				"<Records><Table TableName=\"t\"><Schema><Field Name=\"id\" Type=\"N\" UpdateKey=\"1\"/><Field Name=\"name\" Type=\"S\"/></Schema>" +
				"<Data><Record id=\"1\" name=\"O'Brien\"/><Record id=\"1\" name=\"O'Neill\"/><Record id=\"2\" name=\"D'Arcy\"/></Data></Table></Records>");
			run(u =>
			{
				u.ProcessScripts(folder);
				u.ProcessRecords(folder);
			});
			// Apostrophes must reach the table intact, both through the insert for id 2 and
			// through the keyed update of id 1 from O'Brien to O'Neill.
			Assert.Equal("1=O'Neill 2=D'Arcy", scalar("SELECT string_agg(id || '=' || name, ' ' ORDER BY id) FROM t"));
		}

		[Fact]
		public void StopsAtTheFirstFailingScriptAndNamesIt()
		{
			write("Scripts/01.sql", "CREATE TABLE t (a int);");
			write("Scripts/02.sql", "INSERT INTO missing_table VALUES (1);");
			write("Scripts/03.sql", "INSERT INTO t VALUES (1);");
			// The error must name the failing file and wrap the PostgresException as its inner
			// exception.
			var error = Assert.Throws<Exception>(() => run(u => u.ProcessScripts(folder)));
			Assert.Contains("02.sql", error.Message);
			Assert.IsType<PostgresException>(error.InnerException);
			// Table t exists because 01.sql ran, and its count of 0 shows that 03.sql never ran
			// after 02.sql failed.
			Assert.Equal(0L, scalar("SELECT count(*) FROM t"));
		}
	}
}
