using System;
using DBUtils;
using Npgsql;
using PriteTra.Deploy;

namespace Client.Tests
{
	/// <summary>
	/// A database with the schema of the entities described, deployed once per test run and copied for each database
	/// of the tests (CREATE DATABASE ... TEMPLATE): deploying the thousands of tables takes minutes, a copy seconds.
	/// The deploy on the copy then adds only the tables of entities described since, and gives the descriptions their
	/// ids. The template is dropped when the run ends.
	/// </summary>
	internal static class SchemaTemplate
	{
		private static string template;

		/// <summary>
		/// Makes the database of connectionString (collation C.UTF-8, as the template's) and deploys the schema on it.
		/// </summary>
		public static void Deploy(string connectionString)
		{
			var builder = new NpgsqlConnectionStringBuilder(connectionString);
			var databaseName = builder.Database;
			if (template == null)
			{
				builder.Database = "akuz_ctpl_" + Guid.NewGuid().ToString("N").Substring(0, 8);
				DBDialectBase.Create(DBDialectBase.POSTGRE).CreateDatabase(builder.ConnectionString, "C.UTF-8");
				var name = builder.Database;
				AppDomain.CurrentDomain.ProcessExit += (s, e) => Drop(name);
				new SchemaDeployer(builder.ConnectionString).Deploy();
				// no pooled connection may stay open on a template while it is copied
				NpgsqlConnection.ClearAllPools();
				template = name;
			}
			builder.Database = null;
			using (var connection = new NpgsqlConnection(builder.ConnectionString))
			{
				connection.Open();
				// database names cannot be parameters; they are made of letters, digits and "_"
				using (var command = new NpgsqlCommand("CREATE DATABASE \"" + databaseName + "\" TEMPLATE \"" + template + "\"", connection) { CommandTimeout = 600 })
					command.ExecuteNonQuery();
			}
			new SchemaDeployer(connectionString).Deploy();
		}

		private static void Drop(string database)
		{
			var builder = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("AKUZ_TEST_PG") ?? "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres");
			using (var connection = new NpgsqlConnection(builder.ConnectionString))
			{
				connection.Open();
				using (var command = new NpgsqlCommand("DROP DATABASE IF EXISTS \"" + database + "\" WITH (FORCE)", connection) { CommandTimeout = 600 })
					command.ExecuteNonQuery();
			}
		}
	}
}
