using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Npgsql;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace PriteTra.DataAccess
{
	/// <summary>
	/// The server's data provider: PostgreSQL through Npgsql, on the connections of a Parser (Parser.Current
	/// unless one is given), on the schema that the deployment makes from the descriptions. Each call runs on a
	/// connection of its own, a save in a transaction of its own; inside UseTransaction the calls of the thread
	/// run in the given transaction instead (the server's process transaction).
	/// </summary>
	public class PostgreDataProvider : IDataProvider
	{
		[ThreadStatic]
		private static NpgsqlTransaction ambient;

		// qualified: 003 uses a namespace PriteTra.Parser (PriteTra.Parser.Power), which would hide the class here
		private readonly PriteTra.Parsing.Parser parser;
		private readonly object registrySync = new object();
		private ObjectDescriptionSet registrySet;
		private int registryCount;

		public PostgreDataProvider()
			: this(null)
		{
		}

		public PostgreDataProvider(PriteTra.Parsing.Parser parser)
		{
			this.parser = parser;
		}

		private PriteTra.Parsing.Parser ConnectionSource
		{
			get { return parser ?? PriteTra.Parsing.Parser.Current; }
		}

		/// <summary>
		/// Until the result is disposed, the provider's calls on this thread run in the transaction (and its
		/// connection) and neither commit nor roll it back.
		/// </summary>
		public static IDisposable UseTransaction(IDbTransaction transaction)
		{
			var npgsql = transaction as NpgsqlTransaction;
			if (npgsql == null)
				throw new ArgumentException("The transaction is not an Npgsql transaction.", "transaction");
			var scope = new AmbientScope(ambient);
			ambient = npgsql;
			return scope;
		}

		/// <summary>
		/// Until the result is disposed, the provider's calls on this thread run on connections of their own, outside
		/// the transaction that UseTransaction set (a read on another connection, DataProcess).
		/// </summary>
		public static IDisposable SuppressTransaction()
		{
			var scope = new AmbientScope(ambient);
			ambient = null;
			return scope;
		}

		#region Fetch

		public void Fetch(BaseObject obj, PathsCollection paths, bool refetch)
		{
			Execute(false, (connection, transaction) =>
			{
				FetchObject(connection, transaction, obj, paths, refetch);
				return 0;
			});
		}

		private void FetchObject(NpgsqlConnection connection, NpgsqlTransaction transaction, BaseObject obj, PathsCollection paths, bool refetch)
		{
			if (obj.IsNew)
				return;
			var columns = new List<IAttributeDescription>();
			var follow = new List<KeyValuePair<IAttributeDescription, PathsCollection>>();
			Collect(obj, paths, refetch, columns, follow);
			if (columns.Count > 0)
			{
				using (var command = new NpgsqlCommand(null, connection, transaction))
				{
					var builder = new SqlSelectBuilder(command);
					var scope = new SqlSelectBuilder.Scope();
					var node = builder.CreateRoot(obj.Description, scope);
					command.CommandText = "SELECT " + string.Join(", ", columns.Select(a => builder.Column(node, a))) + " FROM " + scope.From +
						" WHERE " + builder.KeyColumn(node) + " = " + builder.AddParameter(SqlNames.Coerce(obj.Description.PrimaryKey, obj.PrimaryKey));
					using (var reader = command.ExecuteReader())
					{
						if (!reader.Read())
							throw new ObjectNotFoundException(obj.DataName, obj.PrimaryKey);
						for (var i = 0; i < columns.Count; i++)
							SqlNames.Load((Field)obj.Fields[columns[i].Name], reader.GetValue(i));
					}
				}
			}
			foreach (var pair in follow)
			{
				var attribute = pair.Key;
				var field = obj.Fields[attribute.Name];
				if (attribute.IsParent)
				{
					var linked = field.Value as BaseObject;
					if (linked != null)
						FetchObject(connection, transaction, linked, pair.Value, refetch);
					continue;
				}
				var child = (IChildAttributeDescription)attribute;
				var list = field as ChildList;
				if (!refetch && (field.WasReaded || field.WasEdited))
				{
					// already read (or changed here): only the paths below are completed
					foreach (var item in list != null ? list.GetRealList() : new List<BaseObject> { field.Value as BaseObject })
					{
						if (item != null && pair.Value.Count > 0)
							FetchObject(connection, transaction, item, pair.Value, false);
					}
					continue;
				}
				if (child.RelatedObjectDescription == null || child.RelatedAttributeDescription == null)
					throw new InvalidOperationException("The child list " + attribute + " has no resolved child entity.");
				ICriterion condition = new Criterion(new StepString(child.RelatedAttributeDescription.Name), new BaseObjectOperand(obj));
				// a list that shares its back-link with another list of the owner holds only the objects of its condition
				var own = (child as PriteTra.Description.Realization.ChildAttributeDescription)?.Condition;
				if (own != null)
					condition = new Criteria(ConditionType.And, condition, own);
				var query = new Query(child.RelatedObjectDescription.Name, condition)
				{
					ReturnAttributes = pair.Value,
					Apartment = obj.Apartment,
					Top = list == null ? 1 : 0
				};
				var children = RunQuery(connection, transaction, query, refetch);
				if (list != null)
					list.Load(children);
				else
					((Field)field).Load(children.FirstOrDefault());
			}
		}

		/// <summary>
		/// Sorts the first steps of the paths: columns to select now, links and child lists to follow.
		/// </summary>
		private static void Collect(BaseObject obj, PathsCollection paths, bool refetch, List<IAttributeDescription> columns, List<KeyValuePair<IAttributeDescription, PathsCollection>> follow)
		{
			foreach (var step in paths)
			{
				var below = paths.GetCollection(step);
				var cast = step as StepAs;
				if (cast != null)
				{
					if (obj.IsInheritedFrom(cast.EntityName))
						Collect(obj, below, refetch, columns, follow);
					continue;
				}
				var attribute = obj.Description.Attributes[step.Name];
				if (attribute == null)
					throw new ArgumentException("The entity " + obj.DataName + " has no attribute " + step.Name + ".");
				if (attribute.IsCalculating)
					continue;
				var field = obj.Fields[attribute.Name];
				if (attribute.IsChild || attribute.IsLink)
					follow.Add(new KeyValuePair<IAttributeDescription, PathsCollection>(attribute, below));
				else if (attribute.IsMappedToDB)
				{
					if ((refetch || !field.WasReaded && !field.WasEdited) && !columns.Contains(attribute))
						columns.Add(attribute);
					if (attribute.IsParent && below.Count > 0)
						follow.Add(new KeyValuePair<IAttributeDescription, PathsCollection>(attribute, below));
				}
			}
		}

		#endregion

		#region Query

		/// <summary>
		/// Runs the query; with an IsolationLevel outside a process transaction in a reading transaction of that
		/// level (PostgreSQL reads ReadUncommitted as ReadCommitted).
		/// </summary>
		public QueryResult Run(Query query)
		{
			return Execute(false, (connection, transaction) => RunQuery(connection, transaction, query, false), query.IsolationLevel);
		}

		public object NewKey(IObjectDescription description)
		{
			var key = description.RootDescription.PrimaryKey;
			var value = Execute(false, (connection, transaction) =>
			{
				using (var command = new NpgsqlCommand("SELECT nextval(pg_get_serial_sequence(@table, @column))", connection, transaction))
				{
					command.Parameters.AddWithValue("table", SqlNames.Table(description.RootDescription));
					command.Parameters.AddWithValue("column", SqlNames.Column(key).Trim('"'));
					return (long)command.ExecuteScalar();
				}
			});
			return key.Type == DataType.Long ? (object)value : (int)value;
		}

		/// <summary>
		/// One SELECT over the entity's tables: key, type_, the stored attributes among the first steps of the
		/// return paths (all stored attributes when there are none); the deeper paths are fetched per object.
		/// </summary>
		/// <summary>
		/// A query's condition as the criterion it is; a lexem that is no condition cannot be selected on.
		/// </summary>
		private static ICriterion AsCriterion(ILexem condition)
		{
			var criterion = condition as ICriterion;
			if (criterion == null)
				throw new NotSupportedException("The condition of a query must be a criterion, not " + condition.GetType().Name + ".");
			return criterion;
		}

		private QueryResult RunQuery(NpgsqlConnection connection, NpgsqlTransaction transaction, Query query, bool refetch)
		{
			var description = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(query.EntityName);
			if (description == null)
				throw new ArgumentException("Unknown entity " + query.EntityName + ".");
			var apartment = query.Apartment ?? new Apartment();
			var paths = query.ReturnAttributes ?? new PathsCollection();
			var columns = new List<IAttributeDescription>();
			var deeper = new PathsCollection();
			if (paths.Count == 0)
				columns.AddRange(SqlNames.GetColumns(description));
			foreach (var step in paths)
			{
				var attribute = step is StepAs ? null : description.Attributes[step.Name];
				var below = paths.GetCollection(step);
				if (attribute != null && attribute.IsMappedToDB && !attribute.IsCalculating && (attribute.IsValue || attribute.IsChoice || attribute.IsParent))
				{
					if (!columns.Contains(attribute))
						columns.Add(attribute);
					if (attribute.IsParent && below.Count > 0)
						deeper.GetCollection(step).Add(below);
				}
				else
					deeper.GetCollection(step).Add(below);
			}
			var rows = new List<object[]>();
			using (var command = new NpgsqlCommand(null, connection, transaction))
			{
				var builder = new SqlSelectBuilder(command);
				var scope = new SqlSelectBuilder.Scope();
				var node = builder.CreateRoot(description, scope);
				var select = new List<string> { builder.KeyColumn(node), builder.TypeColumn(node) ?? "NULL" };
				select.AddRange(columns.Select(a => builder.Column(node, a)));
				var where = query.Condition == null ? null : builder.Condition(node, AsCriterion(query.Condition));
				var order = new List<string>();
				if (query.OrderBy != null)
				{
					for (var i = 0; i < query.OrderBy.Count; i++)
					{
						IAttributeDescription sortAttribute;
						var descending = query.OrderByDescending != null && i < query.OrderByDescending.Count && query.OrderByDescending[i] as bool? == true;
						order.Add(builder.ColumnOf(node, query.OrderBy[i] as Path ?? new Path(query.OrderBy[i]), out sortAttribute) + (descending ? " DESC" : string.Empty));
					}
				}
				var sql = new StringBuilder("SELECT ").Append(string.Join(", ", select)).Append(" FROM ").Append(scope.From);
				if (where != null)
					sql.Append(" WHERE ").Append(where);
				if (order.Count > 0)
					sql.Append(" ORDER BY ").Append(string.Join(", ", order));
				if (query.Top > 0)
					sql.Append(" LIMIT ").Append(builder.AddParameter(query.Top));
				if (query.Offset > 0)
					sql.Append(" OFFSET ").Append(builder.AddParameter(query.Offset));
				command.CommandText = sql.ToString();
				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						var row = new object[reader.FieldCount];
						reader.GetValues(row);
						rows.Add(row);
					}
				}
			}
			var result = new QueryResult();
			var derived = new List<BaseObject>();
			foreach (var row in rows)
			{
				var actual = description;
				if (!(row[1] is DBNull))
				{
					var typed = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(Convert.ToInt32(row[1]));
					if (typed != null && SqlNames.IsSameOrDerived(typed, description))
						actual = typed;
				}
				var obj = apartment.GetInstance(actual.Name, row[0]);
				for (var i = 0; i < columns.Count; i++)
				{
					var field = (Field)obj.Fields[columns[i].Name];
					if (!field.WasEdited)
						SqlNames.Load(field, row[i + 2]);
				}
				result.Add(obj);
				if (paths.Count == 0 && obj.Description != description)
					derived.Add(obj);
			}
			if (deeper.Count > 0)
			{
				foreach (var obj in result)
					FetchObject(connection, transaction, obj, deeper, refetch);
			}
			// all attributes asked for: an object of a derived entity gets those of its own tables too
			foreach (var obj in derived)
			{
				var all = new PathsCollection();
				foreach (var attribute in SqlNames.GetColumns(obj.Description))
					all.Add(new StepString(attribute.Name));
				FetchObject(connection, transaction, obj, all, false);
			}
			// the entity's own step after loading (BaseObject.Load), not for objects changed in the apartment
			foreach (var obj in result)
			{
				if (!obj.IsNew && !obj.IsModified())
					obj.OnLoaded();
			}
			return result;
		}

		#endregion

		#region Save

		public void Save(IList<BaseObject> saved, IList<BaseObject> deleted)
		{
			Execute(true, (connection, transaction) =>
			{
				// Inserts and updates first, deletes last: an update that unlinks an object from one being deleted (a
				// delete observer detaching children instead of deleting them) must land before the delete and its
				// cascade over the child lists. A new object's link to a new one inserted after it is written by an update
				// once both rows are there (two new objects may link each other).
				var later = new HashSet<BaseObject>(saved.Where(o => o.IsNew), new BaseObject.ReferenceComparer());
				var relinked = new List<BaseObject>();
				foreach (var obj in saved)
				{
					if (obj.IsNew)
					{
						later.Remove(obj);
						Insert(connection, transaction, obj, later, relinked);
					}
					else
						Update(connection, transaction, obj);
				}
				foreach (var obj in relinked)
					Update(connection, transaction, obj);
				var done = new HashSet<string>();
				// a new object may have been written in this transaction (a record a notice then dropped): its key is looked up
				foreach (var obj in deleted)
				{
					if (obj.PrimaryKey != null)
						DeleteObject(connection, transaction, obj.Description, obj.PrimaryKey, done);
				}
				return 0;
			});
		}

		/// <summary>
		/// One INSERT per table of the hierarchy, root first; the root gets type_, the derived tables the key.
		/// Null values are left to the column defaults.
		/// </summary>
		private static void Insert(NpgsqlConnection connection, NpgsqlTransaction transaction, BaseObject obj, HashSet<BaseObject> later, List<BaseObject> relinked)
		{
			var description = obj.Description;
			var key = obj.PrimaryKey;
			if (key == null)
				throw new InvalidOperationException("The new object " + obj.DataName + " has no primary key.");
			var keyColumn = SqlNames.Column(description.PrimaryKey);
			foreach (var d in SqlNames.GetChain(description))
			{
				var table = d.MappingInfo.DefaultTable.Name;
				using (var command = new NpgsqlCommand(null, connection, transaction))
				{
					var builder = new SqlSelectBuilder(command);
					var names = new List<string>();
					var values = new List<string>();
					if (d.BaseDescription != null)
					{
						names.Add(keyColumn);
						values.Add(builder.AddParameter(SqlNames.Coerce(description.PrimaryKey, key)));
					}
					else if (SqlNames.HasTypeColumn(description))
					{
						names.Add(SqlNames.Quote(SqlNames.TypeColumn));
						values.Add(builder.AddParameter(description.Index));
					}
					foreach (var attribute in SqlNames.GetColumns(description).Where(a => a.MappingInfo.Table.Name == table))
					{
						var field = (Field)obj.Fields[attribute.Name];
						if (field is ObjectField && field.RawValue is BaseObject && later.Contains((BaseObject)field.RawValue))
						{
							if (!relinked.Contains(obj))
								relinked.Add(obj);
							continue;
						}
						var value = SqlNames.ToDbValue(field);
						if (value is DBNull)
							continue;
						names.Add(SqlNames.Column(attribute));
						values.Add(builder.AddParameter(value));
					}
					command.CommandText = "INSERT INTO " + SqlNames.Table(d) + " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", values) + ")";
					command.ExecuteNonQuery();
				}
			}
		}

		/// <summary>
		/// One UPDATE per table that holds edited columns, of those columns only.
		/// </summary>
		private static void Update(NpgsqlConnection connection, NpgsqlTransaction transaction, BaseObject obj)
		{
			var description = obj.Description;
			foreach (var d in SqlNames.GetChain(description))
			{
				var table = d.MappingInfo.DefaultTable.Name;
				var edited = SqlNames.GetColumns(description).Where(a => a.MappingInfo.Table.Name == table && obj.Fields[a.Name].WasEdited && !a.IsPrimaryKey).ToList();
				if (edited.Count == 0)
					continue;
				using (var command = new NpgsqlCommand(null, connection, transaction))
				{
					var builder = new SqlSelectBuilder(command);
					var sets = edited.Select(a => SqlNames.Column(a) + " = " + builder.AddParameter(SqlNames.ToDbValue((Field)obj.Fields[a.Name]))).ToList();
					command.CommandText = "UPDATE " + SqlNames.Table(d) + " SET " + string.Join(", ", sets) + " WHERE " + SqlNames.Column(description.PrimaryKey) + " = " +
						builder.AddParameter(SqlNames.Coerce(description.PrimaryKey, obj.PrimaryKey));
					if (command.ExecuteNonQuery() == 0)
						throw new ObjectNotFoundException(obj.DataName, obj.PrimaryKey);
				}
			}
		}

		/// <summary>
		/// Deletes the stored object with its children (child lists and back-links, recursively, children first; the
		/// object's links to them cleared before them), then its rows from the most derived table to the root.
		/// </summary>
		private static void DeleteObject(NpgsqlConnection connection, NpgsqlTransaction transaction, IObjectDescription description, object key, HashSet<string> done)
		{
			if (!done.Add(description.RootDescription.Name + "|" + key))
				return;
			var actual = description;
			using (var command = new NpgsqlCommand(null, connection, transaction))
			{
				var builder = new SqlSelectBuilder(command);
				var scope = new SqlSelectBuilder.Scope();
				var node = builder.CreateRoot(description, scope);
				command.CommandText = "SELECT " + (builder.TypeColumn(node) ?? "NULL") + " FROM " + scope.From + " WHERE " + builder.KeyColumn(node) + " = " + builder.AddParameter(SqlNames.Coerce(description.PrimaryKey, key));
				var type = command.ExecuteScalar();
				if (type == null)
					return;
				if (!(type is DBNull))
				{
					var typed = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(Convert.ToInt32(type));
					if (typed != null && SqlNames.IsSameOrDerived(typed, description))
						actual = typed;
				}
			}
			foreach (var child in actual.Attributes.OfType<IChildAttributeDescription>())
			{
				if (child.RelatedObjectDescription == null || child.RelatedAttributeDescription == null)
					continue;
				var keys = new List<object>();
				using (var command = new NpgsqlCommand(null, connection, transaction))
				{
					var builder = new SqlSelectBuilder(command);
					var scope = new SqlSelectBuilder.Scope();
					var node = builder.CreateRoot(child.RelatedObjectDescription, scope);
					command.CommandText = "SELECT " + builder.KeyColumn(node) + " FROM " + scope.From + " WHERE " + builder.Column(node, child.RelatedAttributeDescription) + " = " +
						builder.AddParameter(SqlNames.Coerce(child.RelatedAttributeDescription, key));
					using (var reader = command.ExecuteReader())
					{
						while (reader.Read())
							keys.Add(reader.GetValue(0));
					}
				}
				// the object's own link to a child deleted before it (a hospital case's link to its chart) is cleared first
				var links = SqlNames.GetColumns(actual).OfType<IParentAttributeDescription>().Where(l => l.RelatedObjectDescription != null && l.RelatedObjectDescription.RootDescription == child.RelatedObjectDescription.RootDescription).ToList();
				foreach (var childKey in keys)
				{
					foreach (var link in links)
					{
						using (var command = new NpgsqlCommand(null, connection, transaction))
						{
							var builder = new SqlSelectBuilder(command);
							command.CommandText = "UPDATE " + SqlNames.Table(link.MappingInfo.Table) + " SET " + SqlNames.Column(link) + " = NULL WHERE " + SqlNames.Column(actual.PrimaryKey) + " = " +
								builder.AddParameter(SqlNames.Coerce(actual.PrimaryKey, key)) + " AND " + SqlNames.Column(link) + " = " + builder.AddParameter(childKey);
							command.ExecuteNonQuery();
						}
					}
					DeleteObject(connection, transaction, child.RelatedObjectDescription, childKey, done);
				}
			}
			var chain = SqlNames.GetChain(actual);
			for (var i = chain.Count - 1; i >= 0; i--)
			{
				using (var command = new NpgsqlCommand(null, connection, transaction))
				{
					var builder = new SqlSelectBuilder(command);
					command.CommandText = "DELETE FROM " + SqlNames.Table(chain[i]) + " WHERE " + SqlNames.Column(actual.PrimaryKey) + " = " + builder.AddParameter(SqlNames.Coerce(actual.PrimaryKey, key));
					command.ExecuteNonQuery();
				}
			}
		}

		#endregion

		#region Connections

		/// <summary>
		/// Runs work in the thread's transaction, or on a new connection (in a new transaction when writing or when an
		/// isolation level is given, committed at the end and rolled back on an error). The entity registry is read
		/// first.
		/// </summary>
		private T Execute<T>(bool write, Func<NpgsqlConnection, NpgsqlTransaction, T> work, IsolationLevel isolationLevel = IsolationLevel.Unspecified)
		{
			if (ambient != null)
			{
				EnsureRegistry(ambient.Connection, ambient);
				return work(ambient.Connection, ambient);
			}
			using (var connection = (NpgsqlConnection)ConnectionSource.CreateConnection())
			{
				connection.Open();
				EnsureRegistry(connection, null);
				if (!write && isolationLevel == IsolationLevel.Unspecified)
					return work(connection, null);
				using (var transaction = connection.BeginTransaction(isolationLevel == IsolationLevel.Chaos ? IsolationLevel.ReadCommitted : isolationLevel))
				{
					var result = work(connection, transaction);
					transaction.Commit();
					return result;
				}
			}
		}

		/// <summary>
		/// Reads VCLib.T_ENTITIES into the descriptions' Index once, and again when descriptions were added.
		/// </summary>
		private void EnsureRegistry(NpgsqlConnection connection, NpgsqlTransaction transaction)
		{
			var set = ObjectDescriptionHelper.CurrentSet;
			lock (registrySync)
			{
				if (registrySet == set && registryCount == set.Count)
					return;
				EntityRegistry.Synchronize(connection, transaction, set, false);
				registrySet = set;
				registryCount = set.Count;
			}
		}

		/// <summary>
		/// Forgets the registry read, so that the next call reads it again (after a deployment).
		/// </summary>
		public void ResetRegistry()
		{
			lock (registrySync)
				registrySet = null;
		}

		private class AmbientScope : IDisposable
		{
			private readonly NpgsqlTransaction previous;

			public AmbientScope(NpgsqlTransaction previous)
			{
				this.previous = previous;
			}

			public void Dispose()
			{
				ambient = previous;
			}
		}

		#endregion
	}
}
