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
					GenerateXml.UpdateDBFromObjDescription(database, description);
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
		/// Runs the DDL and fills the registry in one transaction; the descriptions get their ids.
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
				using (var transaction = connection.BeginTransaction())
				{
					new DBUtils.DBUtils(dialect, connection, transaction).ParseCommands(new StringReader(ddl));
					EntityRegistry.Synchronize(connection, transaction, ObjectDescriptionHelper.CurrentSet, true);
					transaction.Commit();
				}
			}
			var provider = DataProvider.IsSet ? DataProvider.Current as PostgreDataProvider : null;
			if (provider != null)
				provider.ResetRegistry();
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
