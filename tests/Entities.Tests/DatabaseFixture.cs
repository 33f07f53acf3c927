using System;
using System.Data;
using DBUtils;
using Npgsql;
using PriteTra.DataAccess;
using PriteTra.Deploy;
using PriteTra.Description;
using PriteTra.Parsing;

namespace Entities.Tests
{
	/// <summary>
	/// One database for the test classes of the Database collection (AKUZ_TEST_PG, a local PostgreSQL by default) with the
	/// schema of all entities of the build deployed, and the PostgreSQL provider on it as DataProvider.Current.
	/// </summary>
	public class DatabaseFixture : IDisposable
	{
		private readonly DBDialectBase dialect = DBDialectBase.Create(DBDialectBase.POSTGRE);

		public DatabaseFixture()
		{
			var builder = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("AKUZ_TEST_PG") ?? "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres");
			builder.Database = "akuz_entities_" + Guid.NewGuid().ToString("N").Substring(0, 8);
			ConnectionString = builder.ConnectionString;
			Set = EntityAssemblies.Load();
			dialect.CreateDatabase(ConnectionString, "C.UTF-8");
			new SchemaDeployer(ConnectionString).Deploy();
			DataProvider.Current = new PostgreDataProvider(new Parser(ConnectionString));
		}

		public string ConnectionString { get; private set; }

		public ObjectDescriptionSet Set { get; private set; }

		/// <summary>
		/// The first value of a query; the arguments are the parameters @p0, @p1 ...
		/// </summary>
		public object Scalar(string sql, params object[] args)
		{
			using (var connection = new NpgsqlConnection(ConnectionString))
			{
				connection.Open();
				using (var command = new NpgsqlCommand(sql, connection))
				{
					for (var i = 0; i < args.Length; i++)
						command.Parameters.AddWithValue("p" + i, args[i]);
					return command.ExecuteScalar();
				}
			}
		}

		public void Dispose()
		{
			DataProvider.Current = null;
			NpgsqlConnection.ClearAllPools();
			if (dialect.DatabaseExists(ConnectionString))
				dialect.DropDatabase(ConnectionString);
		}
	}
}
