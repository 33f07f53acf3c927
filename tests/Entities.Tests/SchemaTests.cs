using System.Collections.Generic;
using System.Linq;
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
	public class SchemaTests : IClassFixture<DatabaseFixture>
	{
		private const string ForeignKeyOn = "select count(*) from information_schema.table_constraints c join information_schema.key_column_usage k" +
			" on k.constraint_schema = c.constraint_schema and k.constraint_name = c.constraint_name" +
			" join information_schema.constraint_column_usage r on r.constraint_schema = c.constraint_schema and r.constraint_name = c.constraint_name" +
			" where c.constraint_type = 'FOREIGN KEY' and k.table_schema = @p0 and k.table_name = @p1 and k.column_name = @p2 and r.table_schema = @p3 and r.table_name = @p4";

		private readonly DatabaseFixture db;

		public SchemaTests(DatabaseFixture db)
		{
			this.db = db;
		}

		[Fact]
		public void EveryEntityHasItsTableKeysAndRegistryRow()
		{
			// A second deploy on the same database (the server's DeploySchema=true at each start) adds only what is missing.
			new SchemaDeployer(db.ConnectionString).Deploy();
			var missing = new List<string>();
			foreach (var d in db.Set.Descriptions)
			{
				var table = d.MappingInfo.DefaultTable;
				var schema = table.Dbo.ToLowerInvariant();
				var name = table.ShortName.ToLowerInvariant();
				if ((long)db.Scalar("select count(*) from information_schema.tables where table_schema = @p0 and table_name = @p1", schema, name) != 1)
					missing.Add("table " + table.Name);
				if (d.BaseDescription != null && (long)db.Scalar(ForeignKeyOn, schema, name, d.PrimaryKey.Name.ToLowerInvariant(),
					d.BaseDescription.MappingInfo.DefaultTable.Dbo.ToLowerInvariant(), d.BaseDescription.MappingInfo.DefaultTable.ShortName.ToLowerInvariant()) != 1)
					missing.Add("key of " + d.Name + " to its base");
				foreach (var link in d.Attributes.OfType<IParentAttributeDescription>().Where(a => a.Owner == d))
				{
					var target = link.RelatedObjectDescription.MappingInfo.DefaultTable;
					if ((long)db.Scalar(ForeignKeyOn, schema, name, link.Name.ToLowerInvariant(), target.Dbo.ToLowerInvariant(), target.ShortName.ToLowerInvariant()) != 1)
						missing.Add("foreign key " + link);
				}
				if (!d.Index.Equals(db.Scalar("select entityid from vclib.t_entities where entname = @p0", d.Name)))
					missing.Add("registry row of " + d.Name);
			}
			Assert.Empty(missing);
			Assert.True(db.Set.Descriptions.Count > 10);
		}

		[Fact]
		public void LinkColumnsTakeTheTargetKeyTypeAndRootsOfHierarchiesTheTypeColumn()
		{
			Assert.Equal("uuid YES", db.Scalar("select udt_name || ' ' || is_nullable from information_schema.columns where table_schema = 'vmp' and table_name = 't_vmp_stage_files' and column_name = @p0",
				VMP_STAGE_FILES.pVmpEvent.ToLowerInvariant()));
			Assert.Equal("int4 NO", db.Scalar("select udt_name || ' ' || is_nullable from information_schema.columns where table_schema = 'vclib' and table_name = 't_file' and column_name = 'type_'"));
			Assert.Equal(1L, db.Scalar(ForeignKeyOn, "vclib", "t_file", "type_", "vclib", "t_entities"));
			Assert.Equal(0L, db.Scalar("select count(*) from information_schema.columns where table_schema = 'vmp' and table_name = 't_vmp_event' and column_name = 'type_'"));
		}
	}
}
