using System;
using System.Collections.Generic;
using System.Data;
using PriteTra.Description;

namespace PriteTra.DataAccess
{
	/// <summary>
	/// The entity registry VCLib.T_ENTITIES (EntityID, EntName, EntDesc, Schema, BaseEntity, BaseEntityName): the
	/// ids that type_ columns hold. EntName is the name without the schema (ENTITIES.FullName is Schema.EntName, as the
	/// shipped callers read it; EHR's ScriptCreatorHandler looks an id up by EntName = ShortName and Schema). The deployment adds a row for each description that has none; the data
	/// provider reads the rows into IObjectDescription.Index.
	/// </summary>
	public static class EntityRegistry
	{
		public const string Table = "\"vclib\".\"t_entities\"";

		public static bool Exists(IDbConnection connection, IDbTransaction transaction)
		{
			using (var command = CreateCommand(connection, transaction, "SELECT to_regclass('vclib.t_entities') IS NOT NULL"))
				return (bool)command.ExecuteScalar();
		}

		/// <summary>
		/// The rows: entity name (Schema.EntName) to EntityID.
		/// </summary>
		public static Dictionary<string, int> Read(IDbConnection connection, IDbTransaction transaction)
		{
			var ids = new Dictionary<string, int>();
			using (var command = CreateCommand(connection, transaction, "SELECT \"entityid\", \"schema\" || '.' || \"entname\" FROM " + Table))
			using (var reader = command.ExecuteReader())
			{
				while (reader.Read())
					ids[reader.GetString(1)] = reader.GetInt32(0);
			}
			return ids;
		}

		/// <summary>
		/// Reads the registry into the descriptions' Index; with addMissing first inserts a row (the next free id)
		/// for each description without one, bases first. Does nothing when the table does not exist and
		/// addMissing is false.
		/// </summary>
		public static void Synchronize(IDbConnection connection, IDbTransaction transaction, ObjectDescriptionSet set, bool addMissing)
		{
			if (!addMissing && !Exists(connection, transaction))
				return;
			var ids = Read(connection, transaction);
			if (addMissing)
			{
				var next = 1;
				foreach (var id in ids.Values)
					next = Math.Max(next, id + 1);
				foreach (var description in set.Descriptions)
				{
					if (ids.ContainsKey(description.Name))
						continue;
					var baseDescription = description.BaseDescription;
					using (var command = CreateCommand(connection, transaction, "INSERT INTO " + Table +
						" (\"entityid\", \"entname\", \"entdesc\", \"schema\", \"baseentity\", \"baseentityname\") VALUES (@id, @name, @caption, @schema, @base, @baseName)"))
					{
						AddParameter(command, "id", next);
						AddParameter(command, "name", description.ShortName);
						AddParameter(command, "caption", description.Description);
						AddParameter(command, "schema", description.MappingInfo.DefaultTable.Dbo);
						AddParameter(command, "base", baseDescription == null ? null : (object)ids[baseDescription.Name]);
						AddParameter(command, "baseName", baseDescription == null ? null : baseDescription.Name);
						command.ExecuteNonQuery();
					}
					ids.Add(description.Name, next++);
				}
			}
			set.SetIndexes(ids);
		}

		private static IDbCommand CreateCommand(IDbConnection connection, IDbTransaction transaction, string sql)
		{
			var command = connection.CreateCommand();
			command.Transaction = transaction;
			command.CommandText = sql;
			return command;
		}

		private static void AddParameter(IDbCommand command, string name, object value)
		{
			var parameter = command.CreateParameter();
			parameter.ParameterName = name;
			parameter.Value = value ?? DBNull.Value;
			command.Parameters.Add(parameter);
		}
	}
}
