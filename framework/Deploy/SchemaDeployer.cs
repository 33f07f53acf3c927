using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;
using DBStructure;
using DBUtils;
using PriteTra.DataAccess;
using PriteTra.Description;

namespace PriteTra.Deploy
{
	/// <summary>
	/// Makes the database schema of every entity description of the program (ObjectDescriptionHelper.CurrentSet,
	/// i.e. the loaded entity assemblies): one DatabaseProject built by 010's GenerateXml, turned into DDL by 012's
	/// POSTGRE model transform and run with DBUtils.ParseCommands; then the entity registry VCLib.T_ENTITIES gets
	/// a row for each entity without one. The DDL only creates what is missing (CREATE ... IF NOT EXISTS), so a
	/// second run adds the tables of new entities.
	/// </summary>
	public class SchemaDeployer
	{
		public const string EntitiesEntity = "VCLib.ENTITIES";

		/// <summary>
		/// The DDL commands run in one transaction (each takes a few of PostgreSQL's lock slots).
		/// </summary>
		private const int DdlPartCommands = 500;

		private readonly string connectionString;

		public SchemaDeployer(string connectionString)
		{
			this.connectionString = connectionString;
		}

		/// <summary>
		/// Creates the database first when it does not exist (with this collation, the dialect's default when null).
		/// </summary>
		public bool CreateDatabase { get; set; }

		public string Collation { get; set; }

		/// <summary>
		/// The model of all descriptions that are stored (IsMappedToDB), base descriptions first; with existingTables,
		/// only those whose table is not among them (lower-case "schema.table").
		/// </summary>
		public static DatabaseProject BuildModel(ICollection<string> existingTables = null)
		{
			var project = new DatabaseProject();
			var database = new Database();
			project.Databases.Add(database);
			foreach (var description in ObjectDescriptionHelper.CurrentSet.Descriptions.ToList())
			{
				var table = description.MappingInfo.DefaultTable;
				if (existingTables == null || !existingTables.Contains((table.Dbo + "." + table.ShortName).ToLowerInvariant()))
				{
					GenerateXml.UpdateDBFromObjDescription(database, description);
					// a view (DBViewAttribute): the model's views come after its tables
					var info = table as TableInfo;
					if (info != null && info.ViewSelect != null)
						database.Views.Add(new View { Name = table.Name, Text = "CREATE OR REPLACE VIEW \"" + table.Dbo.ToLowerInvariant() + "\".\"" + table.ShortName.ToLowerInvariant() + "\" AS " + info.ViewSelect + ";" });
				}
			}
			// PostgreSQL cuts names at 63 characters: a longer unique-constraint name gets the short form that 010
			// gives foreign keys (ending in a hash), so two long names with the same beginning stay apart.
			foreach (var table in database.Tables.Values)
			{
				foreach (DBStructure.UniqueConstraint constraint in table.UniqueConstraints)
					constraint.Name = ForeignKey.MakeFKShortName(constraint.Name) ?? constraint.Name;
			}
			return project;
		}

		/// <summary>
		/// The dialect: POSTGRE, creating a minimal VCLib.T_ENTITIES unless an entity VCLib.ENTITIES describes it.
		/// </summary>
		public static DBDialectBase CreateDialect()
		{
			var attributes = new Dictionary<string, string>();
			if (ObjectDescriptionHelper.CurrentSet.GetObjectDescription(EntitiesEntity) == null)
				attributes.Add("CreateEntitiesTable", "1");
			return DBDialectBase.Create(DBDialectBase.POSTGRE, attributes);
		}

		public static string GetDdl()
		{
			return CreateDialect().DoModelTransform(BuildModel().GetXml());
		}

		/// <summary>
		/// Runs the DDL in parts of DdlPartCommands commands, a transaction each, and fills the registry with the last
		/// part; the descriptions get their ids. A part that fails leaves the parts before it in place.
		/// </summary>
		public void Deploy()
		{
			var dialect = CreateDialect();
			if (CreateDatabase && !dialect.DatabaseExists(connectionString))
				dialect.CreateDatabase(connectionString, Collation);
			using (var connection = dialect.CreateConnection(connectionString))
			{
				connection.Open();
				var ddl = dialect.DoModelTransform(BuildModel(ReadTables(connection)).GetXml());
				// PostgreSQL keeps a lock on each relation made until the transaction ends, and its lock table is small
				// (max_locks_per_transaction 64 by default), too small for the thousands of tables of all entities: the
				// DDL runs in parts of DdlPartCommands commands, a transaction each; the registry comes with the last part.
				var parts = SplitDdl(ddl, DdlPartCommands);
				for (var i = 0; i < parts.Count; i++)
				{
					using (var transaction = connection.BeginTransaction())
					{
						new DBUtils.DBUtils(dialect, connection, transaction).ParseCommands(new StringReader(parts[i]));
						if (i == parts.Count - 1)
							EntityRegistry.Synchronize(connection, transaction, ObjectDescriptionHelper.CurrentSet, true);
						transaction.Commit();
					}
				}
			}
			var provider = DataProvider.IsSet ? DataProvider.Current as PostgreDataProvider : null;
			if (provider != null)
				provider.ResetRegistry();
		}

		/// <summary>
		/// The DDL cut after every count-th command separator (--pgsql:go); at least one part.
		/// </summary>
		private static List<string> SplitDdl(string ddl, int count)
		{
			var parts = new List<string>();
			var part = new System.Text.StringBuilder();
			var commands = 0;
			using (var reader = new StringReader(ddl))
			{
				string line;
				while ((line = reader.ReadLine()) != null)
				{
					part.AppendLine(line);
					if (string.Equals(line.Trim(), "--pgsql:go", StringComparison.OrdinalIgnoreCase) && ++commands == count)
					{
						parts.Add(part.ToString());
						part.Clear();
						commands = 0;
					}
				}
			}
			if (part.Length > 0 || parts.Count == 0)
				parts.Add(part.ToString());
			return parts;
		}

		/// <summary>
		/// The tables that the database already holds, as lower-case "schema.table": a second deploy adds only the new ones.
		/// </summary>
		private static HashSet<string> ReadTables(IDbConnection connection)
		{
			var tables = new HashSet<string>();
			using (var command = connection.CreateCommand())
			{
				command.CommandText = "SELECT lower(table_schema || '.' || table_name) FROM information_schema.tables";
				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
						tables.Add(reader.GetString(0));
				}
			}
			return tables;
		}
	}
}
