/*
 * Checks the schema deployed for the fixture's description set against the PostgreSQL catalog. The
 * first test redeploys after adding an assembly, reads the tables, foreign keys and registry rows
 * once into sets, and then, for each description, looks up its table, its key to its base's table,
 * the keys of its stored links, and its registry row. Anything absent is gathered into one list,
 * so a failure names every gap at once. The second test checks single columns: the type of a link
 * column and the type column of a hierarchy root.
 */
using System.Collections.Generic;
using System.Linq;
using AKUZ.Entities;
using Npgsql;
using PriteTra.Deploy;
using PriteTra.Description;
using VCLib.Entities;
using VMP.Entities;
using Xunit;

namespace Entities.Tests
{
	/// <summary>
	/// The schema deployed for all entities of the build.
	/// </summary>
	[Collection(DatabaseCollection.Name)]
	public class SchemaTests
	{
		private const string ForeignKeyOn = "select count(*) from information_schema.table_constraints c join information_schema.key_column_usage k" +
			" on k.constraint_schema = c.constraint_schema and k.constraint_name = c.constraint_name" +
			" join information_schema.constraint_column_usage r on r.constraint_schema = c.constraint_schema and r.constraint_name = c.constraint_name" +
			" where c.constraint_type = 'FOREIGN KEY' and k.table_schema = @p0 and k.table_name = @p1 and k.column_name = @p2 and r.table_schema = @p3 and r.table_name = @p4";

		/// <summary>
		/// Every foreign key of the database as "schema.table.column>schema.table" (the referenced table).
		/// </summary>
		private const string ForeignKeys = "select n.nspname || '.' || c.relname || '.' || a.attname || '>' || rn.nspname || '.' || rc.relname from pg_constraint k" +
			" join pg_class c on c.oid = k.conrelid join pg_namespace n on n.oid = c.relnamespace join pg_class rc on rc.oid = k.confrelid" +
			" join pg_namespace rn on rn.oid = rc.relnamespace join pg_attribute a on a.attrelid = k.conrelid and a.attnum = k.conkey[1] where k.contype = 'f'";

		private readonly DatabaseFixture db;

		public SchemaTests(DatabaseFixture db)
		{
			this.db = db;
		}

		[Fact]
		public void EveryEntityHasItsTableKeysAndRegistryRow()
		{
			// A second deploy on the same database (the server's DeploySchema=true at each start) adds only what is missing:
			// here the tables of AKUZ.Entities.
			ObjectDescriptionBuilder.AddAssembly(db.Set, typeof(MKB).Assembly);
			// The redeploy runs against the same connection string as the fixture, after the AKUZ
			// entities were added to the set.
			new SchemaDeployer(db.ConnectionString).Deploy();
			// The catalog is read once (a query per link takes minutes over thousands of tables).
			var tables = new HashSet<string>(Rows("select table_schema || '.' || table_name from information_schema.tables"));
			var keys = new HashSet<string>(Rows(ForeignKeys));
			// Entries look like "schema.entname=id" and are matched against d.Name + "=" +
			// d.Index, so they match only when a description's Name is its schema and entity name
			// joined by a dot.
			var registry = new HashSet<string>(Rows("select schema || '.' || entname || '=' || entityid from vclib.t_entities"));
			var missing = new List<string>();
			foreach (var d in db.Set.Descriptions)
			{
				// Table names are compared in lower case as "dbo.shortname", built by Lower.
				var table = Lower(d.MappingInfo.DefaultTable);
				if (!tables.Contains(table))
					missing.Add("table " + d.MappingInfo.DefaultTable.Name);
				// A description with a base must have a foreign key from its primary key column to
				// its base's table.
				if (d.BaseDescription != null && !keys.Contains(table + "." + d.PrimaryKey.Name.ToLowerInvariant() + ">" + Lower(d.BaseDescription.MappingInfo.DefaultTable)))
					missing.Add("key of " + d.Name + " to its base");
				// a link to a view (ENTITIES.Schema to SCHEMA) has no foreign key
				foreach (var link in d.Attributes.OfType<IParentAttributeDescription>().Where(a => a.Owner == d && a.IsMappedToDB && !a.RelatedObjectDescription.MappingInfo.DefaultTable.IsView))
				{
					// Each stored link the description owns needs a foreign key from its column to
					// the table of the linked description.
					if (!keys.Contains(table + "." + link.MappingInfo.Name.ToLowerInvariant() + ">" + Lower(link.RelatedObjectDescription.MappingInfo.DefaultTable)))
						missing.Add("foreign key " + link);
				}
				// The registry row must carry the description's own index as entityid.
				if (!registry.Contains(d.Name + "=" + d.Index))
					missing.Add("registry row of " + d.Name);
			}
			Assert.Empty(missing);
			// A large set shows that the loop above really ran over the build's entities and did
			// not pass on an empty set.
			Assert.True(db.Set.Descriptions.Count > 1000);
			// the schema names of the registry, read through the view of SCHEMA
			Assert.Equal(1L, db.Scalar("select count(*) from vclib.t_schema where schemaname = @p0", "AKUZ"));
		}

		private static string Lower(ITable table)
		{
			// Joins the table's owner and short name and lower-cases both, to match the catalog
			// strings built in the queries.
			return (table.Dbo + "." + table.ShortName).ToLowerInvariant();
		}

		/// <summary>
		/// An iterator: the connection opens when enumeration starts and is disposed when it ends;
		/// each HashSet above enumerates it to the end.
		/// </summary>
		private IEnumerable<string> Rows(string sql)
		{
			using (var connection = new NpgsqlConnection(db.ConnectionString))
			{
				connection.Open();
				using (var command = new NpgsqlCommand(sql, connection))
				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
						yield return reader.GetString(0);
				}
			}
		}

		[Fact]
		public void LinkColumnsTakeTheTargetKeyTypeAndRootsOfHierarchiesTheTypeColumn()
		{
			// The link column to VMP_EVENT takes the uuid type of the event's key and accepts
			// null.
			Assert.Equal("uuid YES", db.Scalar("select udt_name || ' ' || is_nullable from information_schema.columns where table_schema = 'vmp' and table_name = 't_vmp_stage_files' and column_name = @p0",
				VMP_STAGE_FILES.pVmpEvent.ToLowerInvariant()));
			Assert.Equal("int4 NO", db.Scalar("select udt_name || ' ' || is_nullable from information_schema.columns where table_schema = 'vclib' and table_name = 't_file' and column_name = 'type_'"));
			// The base file table's type_ column is int4, not null, and references the registry,
			// while t_vmp_event has no type_ column at all.
			Assert.Equal(1L, db.Scalar(ForeignKeyOn, "vclib", "t_file", "type_", "vclib", "t_entities"));
			Assert.Equal(0L, db.Scalar("select count(*) from information_schema.columns where table_schema = 'vmp' and table_name = 't_vmp_event' and column_name = 'type_'"));
		}
	}
}
