using System;
using System.Collections.Generic;
using Npgsql;

namespace Server.Tests
{
	/// <summary>
	/// The database that the server program deploys (DeploySchema=true) for a list of schemas, made once per test run and
	/// copied for each fixture (CREATE DATABASE ... TEMPLATE): deploying the thousands of tables takes minutes, a copy
	/// seconds. The server writes nothing but the schema and the entity registry before its start, so a copy is what
	/// the fixture's own deploy made. The templates are dropped when the run ends.
	/// </summary>
	internal static class SchemaTemplate
	{
		private static readonly Dictionary<string, string> templates = new Dictionary<string, string>();

		/// <summary>
		/// The deployed database of these schemas (Schemas=...), made at the first call of the run.
		/// </summary>
		public static string Template(string schemas)
		{
			lock (templates)
			{
				string template;
				if (templates.TryGetValue(schemas, out template))
					return template;
				var builder = new NpgsqlConnectionStringBuilder(AdminConnectionString);
				template = "akuz_tpl_" + Guid.NewGuid().ToString("N").Substring(0, 8);
				builder.Database = template;
				try
				{
					// the server stopped, no session is left on the template: it can be copied
					new ServerProcessFixture("Schemas=" + schemas + " DeploySchema=true \"ConnectionString=" + builder.ConnectionString + "\"", 300).Dispose();
				}
				catch
				{
					Drop(template);
					throw;
				}
				templates.Add(schemas, template);
				AppDomain.CurrentDomain.ProcessExit += (s, e) => Drop(template);
				return template;
			}
		}

		/// <summary>
		/// Makes the database of connectionString a copy of the schemas' deployed database.
		/// </summary>
		public static void CreateDatabase(string connectionString, string schemas)
		{
			var template = Template(schemas);
			var databaseName = new NpgsqlConnectionStringBuilder(connectionString).Database;
			// database names cannot be parameters; they are made of letters, digits and "_"
			using (var connection = new NpgsqlConnection(AdminConnectionString))
			{
				connection.Open();
				for (var attempt = 1; ; attempt++)
				{
					try
					{
						using (var command = new NpgsqlCommand("CREATE DATABASE \"" + databaseName + "\" TEMPLATE \"" + template + "\"", connection) { CommandTimeout = 600 })
							command.ExecuteNonQuery();
						return;
					}
					catch (PostgresException ex) when (ex.SqlState == PostgresErrorCodes.ObjectInUse && attempt < 10)
					{
						// the stopped server's sessions are still ending
						System.Threading.Thread.Sleep(2000);
					}
				}
			}
		}

		private static string AdminConnectionString
		{
			get { return Environment.GetEnvironmentVariable("AKUZ_TEST_PG") ?? "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres"; }
		}

		private static void Drop(string database)
		{
			NpgsqlConnection.ClearAllPools();
			using (var connection = new NpgsqlConnection(AdminConnectionString))
			{
				connection.Open();
				using (var command = new NpgsqlCommand("DROP DATABASE IF EXISTS \"" + database + "\" WITH (FORCE)", connection) { CommandTimeout = 600 })
					command.ExecuteNonQuery();
			}
		}
	}
}
