using System;
using Npgsql;
using VCLib.Processes;
using VCLib.Remoting;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// 009's GenerateNumberHandler on the server program (Schemas=EHRServer;FIASServer;OBSC;AKUZ.ServerComponents): GEN_NUMBERS.GenerateNumber
	/// sent from a client takes numbers from AKUZ.T_GEN_NUMBERS of a PostgreSQL database of the test's own.
	/// </summary>
	public sealed class GenerateNumberTests : IDisposable
	{
		private readonly string adminConnectionString;
		private readonly string connectionString;
		private readonly string databaseName;
		private readonly ServerProcessFixture server;

		public GenerateNumberTests()
		{
			var builder = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("AKUZ_TEST_PG") ?? "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres");
			adminConnectionString = builder.ConnectionString;
			databaseName = "akuz_num_" + Guid.NewGuid().ToString("N").Substring(0, 8);
			builder.Database = databaseName;
			connectionString = builder.ConnectionString;
			// the table as the model XSLT writes it for AKUZ.GEN_NUMBERS (identifiers in lower case)
			Execute(adminConnectionString, "CREATE DATABASE \"" + databaseName + "\"");
			Execute(connectionString, "CREATE SCHEMA akuz; CREATE TABLE akuz.t_gen_numbers (gennumbersid uuid PRIMARY KEY, entityid integer, numbername varchar(255), nextnumber integer)");

			server = new ServerProcessFixture("Schemas=EHRServer;FIASServer;OBSC;AKUZ.ServerComponents \"ConnectionString=" + connectionString + "\"", 120);
			RemotingClient.Connect("127.0.0.1", server.Port);
		}

		[Fact]
		public void NumbersComeFromTheCounterRowAndMoveItOn()
		{
			Assert.Equal(1, GenerateNumberProcess.Run(17, "CARD", 3));
			Assert.Equal(4, GenerateNumberProcess.Run(17, "CARD"));
			Assert.Equal(1, GenerateNumberProcess.Run(17, "TICKET"));

			Assert.Equal(5, Scalar("SELECT nextnumber FROM akuz.t_gen_numbers WHERE entityid = @p0 AND numbername = @p1", 17, "CARD"));
			Assert.Equal(2, Scalar("SELECT nextnumber FROM akuz.t_gen_numbers WHERE entityid = @p0 AND numbername = @p1", 17, "TICKET"));
		}

		private object Scalar(string sql, params object[] args)
		{
			using (var connection = new NpgsqlConnection(connectionString))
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

		private static void Execute(string connectionString, string sql)
		{
			using (var connection = new NpgsqlConnection(connectionString))
			{
				connection.Open();
				using (var command = new NpgsqlCommand(sql, connection))
					command.ExecuteNonQuery();
			}
		}

		public void Dispose()
		{
			server.Dispose();
			NpgsqlConnection.ClearAllPools();
			// a database name cannot be a parameter; it is made above of letters, digits and "_"
			Execute(adminConnectionString, "DROP DATABASE IF EXISTS \"" + databaseName + "\" WITH (FORCE)");
		}
	}
}
