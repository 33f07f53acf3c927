/*
 * Loads records with an update key and a binary field into a database of their own. A field of
 * Type "I" holds the name of a file in the Binary folder, and its bytes end up in the bytea
 * column. The second record for code x must replace the bytes of the first.
 */
using System;
using System.IO;
using Npgsql;
using Xunit;

namespace DBUtils.Tests
{
	/// <summary>
	/// Records with an update key and a binary field (a file of the Binary folder) on POSTGRE, in a database of their own.
	/// </summary>
	public class KeyedBinaryRecordTests : IDisposable
	{
		private readonly DBDialectBase dialect = DBDialectBase.Create(DBDialectBase.POSTGRE);
		private readonly string connectionString;
		private readonly string folder = Path.Combine(Path.GetTempPath(), "akuz_dbutils_" + Guid.NewGuid().ToString("N"));

		public KeyedBinaryRecordTests()
		{
			var builder = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("AKUZ_TEST_PG") ?? "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres");
			builder.Database = "akuz_dbutils_" + Guid.NewGuid().ToString("N").Substring(0, 8);
			connectionString = builder.ConnectionString;
		}

		public void Dispose()
		{
			if (dialect.DatabaseExists(connectionString))
				dialect.DropDatabase(connectionString);
			if (Directory.Exists(folder))
				Directory.Delete(folder, true);
		}

		[Fact]
		public void KeyedRecordWithABinaryFieldIsInsertedThenUpdated()
		{
			Directory.CreateDirectory(Path.Combine(folder, "Scripts"));
			Directory.CreateDirectory(Path.Combine(folder, "Records"));
			Directory.CreateDirectory(Path.Combine(folder, "Binary"));
			File.WriteAllText(Path.Combine(folder, "Scripts", "01.sql"), "CREATE TABLE t (code varchar(10) PRIMARY KEY, pic bytea);");
			File.WriteAllBytes(Path.Combine(folder, "Binary", "a.bin"), new byte[] { 1, 2, 3 });
			File.WriteAllBytes(Path.Combine(folder, "Binary", "b.bin"), new byte[] { 4, 5 });
			// Both x records are keyed on code, so x ends with the bytes of b.bin while y keeps
			// those of a.bin.
			File.WriteAllText(Path.Combine(folder, "Records", "01.xml"),
				"<Records><Table TableName=\"t\"><Schema><Field Name=\"code\" Type=\"S\" UpdateKey=\"1\"/><Field Name=\"pic\" Type=\"I\"/></Schema>" +
				"<Data><Record code=\"x\" pic=\"a.bin\"/><Record code=\"x\" pic=\"b.bin\"/><Record code=\"y\" pic=\"a.bin\"/></Data></Table></Records>");
			dialect.CreateDatabase(connectionString, "C.UTF-8");
			using (var connection = dialect.CreateConnection(connectionString))
			{
				connection.Open();
				var utils = new DBUtils(dialect, connection);
				utils.ProcessScripts(folder);
				utils.ProcessRecords(folder);
				using (var command = connection.CreateCommand())
				{
					command.CommandText = "SELECT string_agg(code || '=' || encode(pic, 'hex'), ' ' ORDER BY code) FROM t";
					// encode(pic, 'hex') spells each byte as two hex digits, so { 4, 5 } reads as
					// 0405 and { 1, 2, 3 } as 010203.
					Assert.Equal("x=0405 y=010203", command.ExecuteScalar());
				}
			}
		}
	}
}
