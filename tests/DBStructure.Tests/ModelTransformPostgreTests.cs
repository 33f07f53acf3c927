/*
 * Builds a schema model in code and turns it into DDL with the POSTGRE dialect's model transform.
 * The model has a parent table with defaulted, decimal and foreign-key columns, and a child table
 * with an identity key, a foreign key to the parent, a unique constraint and a required added
 * column. The DDL runs in a newly created database with a random name. Information_schema queries
 * and plain inserts then check the columns, identity, foreign key, defaults and constraint errors.
 * The database is dropped in the finally block even when an assertion fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Npgsql;
using Xunit;
using DBUtils;

namespace DBStructure.Tests
{
	/// <summary>
	/// 010's schema model through the POSTGRE model XSLT of 012 into a fresh database on the local PostgreSQL.
	/// </summary>
	public class ModelTransformPostgreTests
	{
		private const string Parent = "T_DBS_PARENT_WITH_A_RATHER_LONG_NAME";
		private const string Child = "T_DBS_CHILD_WITH_A_LONG_NAME";

		/// <summary>
		/// The parent's type_ column points at T_ENTITIES in schema VCLib, which exists only
		/// because the dialect is created with CreateEntitiesTable set.
		/// </summary>
		private static DatabaseProject model()
		{
			var project = new DatabaseProject();
			var db = new Database("akuz");
			project.Databases.Add(db);

			var parent = new Table(Parent, "AKUZ");
			parent.Columns.Add(new Column("ParentID", "guid", false, null));
			parent.Columns.Add(new Column("Code", "varchar", false, null) { Length = "20", DefaultConstraint = new DefaultConstraint(DefaultConstraint.MakeDFName(Parent, "Code"), "") });
			parent.Columns.Add(new Column("Created", "datetime", false, null) { DefaultConstraint = new DefaultConstraint(DefaultConstraint.MakeDFName(Parent, "Created"), "19000101") });
			parent.Columns.Add(new Column("IsActive", "bool", false, null) { DefaultConstraint = new DefaultConstraint(DefaultConstraint.MakeDFName(Parent, "IsActive"), "0") });
			parent.Columns.Add(new Column("Amount", "decimal", true, null) { Precision = "31", Scale = "10" });
			parent.Columns.Add(new Column("type_", "int", false, null));
			parent.PK = new PrimaryKey { Name = PrimaryKey.MakePKName(Parent), Clustered = 1 };
			parent.PK.IndexColumns.Add(new IndexColumn { Name = "ParentID" });
			parent.ForeignKeys.Add(new ForeignKey(ForeignKey.MakeFKName("T_ENTITIES", Parent, "type_"), "T_ENTITIES", "VCLib", "EntityID", "type_"));
			db.AddTable(parent);

			// sorts before the parent, so its foreign key is written before the parent table exists
			var child = new Table(Child, "AKUZ");
			child.Columns.Add(new Column("ChildID", "int", false, null, true));
			child.Columns.Add(new Column("Parent", "guid", false, null));
			child.PK = new PrimaryKey { Name = PrimaryKey.MakePKName(Child), Clustered = 1 };
			child.PK.IndexColumns.Add(new IndexColumn { Name = "ChildID" });
			child.ForeignKeys.Add(new ForeignKey(ForeignKey.MakeFKName(Parent, Child, "Parent"), Parent, "AKUZ", "ParentID", "Parent"));
			// The unique constraint covers the Parent column, so a second child of the same parent
			// must fail with 23505.
			var uq = new UniqueConstraint { Name = UniqueConstraint.MakeUQName(Child, "Parent"), KeyColumn = "ChildID" };
			uq.UCColumns.Add(new IndexColumn { Name = "Parent" });
			child.UniqueConstraints.Add(uq);
			// a required added column, as 010 writes it (a keyword as its name)
			child.AddColumns.Add(new Column("Order", "int", false, null) { DefaultValue = "0" });
			db.AddTable(child);
			return project;
		}

		[Fact]
		public void ModelBecomesTablesKeysAndDefaults()
		{
			var dialect = DBDialectBase.Create(DBDialectBase.POSTGRE, new Dictionary<string, string> { { "CreateEntitiesTable", "1" } });
			string ddl = dialect.DoModelTransform(model().GetXml());

			var builder = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("AKUZ_TEST_PG") ?? "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres");
			// A random eight-character suffix keeps parallel or leftover runs from reusing a
			// database.
			builder.Database = "akuz_dbs_" + Guid.NewGuid().ToString("N").Substring(0, 8);
			string cs = builder.ConnectionString;
			dialect.CreateDatabase(cs, "C.UTF-8");
			try
			{
				using (IDbConnection connection = dialect.CreateConnection(cs))
				{
					connection.Open();
					// The whole DDL text is split into commands and run on the one open
					// connection, which the later queries reuse.
					new DBUtils.DBUtils(dialect, connection).ParseCommands(new StringReader(ddl));
					Func<string, object> scalar = sql =>
					{
						using (var command = connection.CreateCommand())
						{
							command.CommandText = sql;
							return command.ExecuteScalar();
						}
					};

					// Rows are ordered by table name, so the child table comes first. string_agg
					// drops the separator of the very first row, and every later first column is
					// preceded by " | ". Names arrive lowercased because unquoted identifiers fold
					// to lowercase in PostgreSQL.
					Assert.Equal("childid integer not null, parent uuid not null, order integer not null | parentid uuid not null, code varchar(20) not null, " +
						"created timestamp without time zone not null, isactive boolean not null, amount numeric(31,10), type_ integer not null", scalar(
						"select string_agg(column_name || ' ' || case data_type when 'numeric' then 'numeric(' || numeric_precision || ',' || numeric_scale || ')'" +
						" when 'character varying' then 'varchar(' || character_maximum_length || ')' else data_type end || case is_nullable when 'NO' then ' not null' else '' end," +
						" case when ordinal_position = 1 then ' | ' else ', ' end order by table_name, ordinal_position) from information_schema.columns where table_schema = 'akuz'")
						.ToString());
					Assert.Equal("YES", scalar("select is_identity from information_schema.columns where table_schema = 'akuz' and column_name = 'childid'"));
					// The foreign key must carry the MakeFKShortName form of its full name,
					// lowercased, and must reference parentid of the parent table.
					Assert.Equal(ForeignKey.MakeFKShortName(ForeignKey.MakeFKName(Parent, Child, "Parent")).ToLowerInvariant() + " -> t_dbs_parent_with_a_rather_long_name.parentid", scalar(
						"select tc.constraint_name || ' -> ' || cu.table_name || '.' || cu.column_name from information_schema.table_constraints tc" +
						" join information_schema.constraint_column_usage cu on cu.constraint_name = tc.constraint_name" +
						" where tc.table_name = 't_dbs_child_with_a_long_name' and tc.constraint_type = 'FOREIGN KEY'"));

					// the handlers' way of writing SQL: unquoted, mixed case
					scalar("insert into VCLib.T_ENTITIES (EntityID, EntName) values (1, 'AKUZ.DBS_PARENT')");
					// A type_ of 1 satisfies the parent's foreign key only because of the
					// T_ENTITIES row with EntityID 1 inserted just before.
					scalar("insert into AKUZ." + Parent + " (ParentID, type_) values ('7c9e6679-7425-40de-944b-e07fc1f90ae7', 1)");
					// Code, Created and IsActive were left out of the insert, so this reads their
					// defaults: an empty string, 1900-01-01 and false.
					Assert.Equal("|1900-01-01|false", scalar("select Code || '|' || to_char(Created, 'YYYY-MM-DD') || '|' || IsActive::text from AKUZ." + Parent));
					Assert.Equal(1, scalar("insert into AKUZ." + Child + " (Parent) values ('7c9e6679-7425-40de-944b-e07fc1f90ae7') returning ChildID"));
					// order is a keyword, so it must be quoted here. The added column got its
					// default 0 because the insert did not name it.
					Assert.Equal(0, scalar("select \"order\" from AKUZ." + Child));
					// The same Parent again breaks the unique constraint, which PostgreSQL reports
					// as SQLSTATE 23505, unique_violation.
					Assert.Equal("23505", Assert.Throws<PostgresException>(() => scalar("insert into AKUZ." + Child + " (Parent) values ('7c9e6679-7425-40de-944b-e07fc1f90ae7')")).SqlState);
					// A random uuid has no parent row, so the foreign key rejects it with SQLSTATE
					// 23503, foreign_key_violation.
					Assert.Equal("23503", Assert.Throws<PostgresException>(() => scalar("insert into AKUZ." + Child + " (Parent) values (gen_random_uuid())")).SqlState);
				}
			}
			finally
			{
				// Pooled connections would keep the database open, and PostgreSQL refuses to drop
				// a database that has open connections.
				NpgsqlConnection.ClearAllPools();
				dialect.DropDatabase(cs);
			}
		}
	}
}
