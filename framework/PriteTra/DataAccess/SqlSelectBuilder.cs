using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Npgsql;
using PriteTra.Description;
using PriteTra.Expression;

namespace PriteTra.DataAccess
{
	/// <summary>
	/// Turns the expression tree of a query into the parts of one SELECT: the tables of an entity joined by the
	/// shared key (a Node), a link in a path as LEFT JOINs of the related entity's tables, a cast (StepAs) as a
	/// type_ filter with the derived tables, a step into a child list as EXISTS over the children. Every value
	/// is a parameter of the command.
	/// </summary>
	internal class SqlSelectBuilder
	{
		private readonly NpgsqlCommand command;
		private int aliasCount;

		public SqlSelectBuilder(NpgsqlCommand command)
		{
			this.command = command;
		}

		/// <summary>
		/// One FROM clause (the query's, or that of an EXISTS).
		/// </summary>
		internal class Scope
		{
			public readonly StringBuilder From = new StringBuilder();
		}

		/// <summary>
		/// An entity reached in the query: the aliases of its tables by table name.
		/// </summary>
		internal class Node
		{
			public IObjectDescription Description;
			public Scope Scope;
			public string RootAlias;
			public Dictionary<string, string> Aliases = new Dictionary<string, string>();
			public readonly Dictionary<string, Node> Reached = new Dictionary<string, Node>();
		}

		public string AddParameter(object value)
		{
			var name = "p" + command.Parameters.Count;
			command.Parameters.Add(new NpgsqlParameter(name, value ?? DBNull.Value));
			return "@" + name;
		}

		/// <summary>
		/// The entity's tables, root first, inner-joined by the key, as the FROM of a new scope.
		/// </summary>
		public Node CreateRoot(IObjectDescription description, Scope scope)
		{
			var node = new Node { Description = description, Scope = scope };
			var key = SqlNames.Column(description.PrimaryKey);
			foreach (var d in SqlNames.GetChain(description))
			{
				var alias = NewAlias();
				if (node.RootAlias == null)
				{
					node.RootAlias = alias;
					scope.From.Append(SqlNames.Table(d)).Append(' ').Append(alias);
				}
				else
					scope.From.Append(" JOIN ").Append(SqlNames.Table(d)).Append(' ').Append(alias).Append(" ON ").Append(alias).Append('.').Append(key).Append(" = ").Append(node.RootAlias).Append('.').Append(key);
				node.Aliases[d.MappingInfo.DefaultTable.Name] = alias;
			}
			return node;
		}

		public string KeyColumn(Node node)
		{
			return node.RootAlias + "." + SqlNames.Column(node.Description.PrimaryKey);
		}

		/// <summary>
		/// The type_ column of the node's root table, null when the hierarchy has none.
		/// </summary>
		public string TypeColumn(Node node)
		{
			return SqlNames.HasTypeColumn(node.Description) ? node.RootAlias + "." + SqlNames.Quote(SqlNames.TypeColumn) : null;
		}

		public string Column(Node node, IAttributeDescription attribute)
		{
			string alias;
			if (!node.Aliases.TryGetValue(attribute.MappingInfo.Table.Name, out alias))
				throw new ArgumentException("The attribute " + attribute + " is not stored with " + node.Description.Name + ".");
			return alias + "." + SqlNames.Column(attribute);
		}

		public IAttributeDescription Resolve(Node node, Step step)
		{
			var attribute = node.Description.Attributes[step.Name];
			if (attribute == null)
				throw new ArgumentException("The entity " + node.Description.Name + " has no attribute " + step.Name + ".");
			return attribute;
		}

		/// <summary>
		/// The related entity of a parent link, LEFT JOINed once per node and link.
		/// </summary>
		public Node JoinLink(Node node, IAttributeDescription attribute)
		{
			Node linked;
			if (node.Reached.TryGetValue(attribute.Name, out linked))
				return linked;
			var related = ((IParentAttributeDescription)attribute).RelatedObjectDescription;
			if (related == null)
				throw new InvalidOperationException("The link " + attribute + " has no resolved target entity.");
			linked = new Node { Description = related, Scope = node.Scope };
			var key = SqlNames.Column(related.PrimaryKey);
			var on = Column(node, attribute);
			foreach (var d in SqlNames.GetChain(related))
			{
				var alias = NewAlias();
				node.Scope.From.Append(" LEFT JOIN ").Append(SqlNames.Table(d)).Append(' ').Append(alias).Append(" ON ").Append(alias).Append('.').Append(key).Append(" = ").Append(on);
				if (linked.RootAlias == null)
				{
					linked.RootAlias = alias;
					on = alias + "." + key;
				}
				linked.Aliases[d.MappingInfo.DefaultTable.Name] = alias;
			}
			node.Reached.Add(attribute.Name, linked);
			return linked;
		}

		/// <summary>
		/// The node taken as the derived entity: its further tables LEFT JOINed by the key.
		/// </summary>
		public Node Widen(Node node, string entityName)
		{
			var target = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(entityName);
			if (target == null)
				throw new ArgumentException("Unknown entity " + entityName + ".");
			if (!SqlNames.IsSameOrDerived(target, node.Description) || target == node.Description)
				return node;
			Node widened;
			if (node.Reached.TryGetValue("as:" + entityName, out widened))
				return widened;
			widened = new Node { Description = target, Scope = node.Scope, RootAlias = node.RootAlias, Aliases = new Dictionary<string, string>(node.Aliases) };
			var key = SqlNames.Column(target.PrimaryKey);
			foreach (var d in SqlNames.GetChain(target))
			{
				var table = d.MappingInfo.DefaultTable.Name;
				if (widened.Aliases.ContainsKey(table))
					continue;
				var alias = NewAlias();
				node.Scope.From.Append(" LEFT JOIN ").Append(SqlNames.Table(d)).Append(' ').Append(alias).Append(" ON ").Append(alias).Append('.').Append(key).Append(" = ").Append(node.RootAlias).Append('.').Append(key);
				widened.Aliases[table] = alias;
			}
			node.Reached.Add("as:" + entityName, widened);
			return widened;
		}

		/// <summary>
		/// The condition that the node's object is of the entity or derived from it.
		/// </summary>
		public string TypeFilter(Node node, string entityName)
		{
			var target = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(entityName);
			if (target == null)
				throw new ArgumentException("Unknown entity " + entityName + ".");
			var type = TypeColumn(node);
			if (type == null || !SqlNames.IsSameOrDerived(target, node.Description.RootDescription))
				return SqlNames.IsSameOrDerived(node.Description, target) ? "TRUE" : "FALSE";
			if (SqlNames.IsSameOrDerived(node.Description, target))
				return "TRUE";
			return type + " IN (" + string.Join(", ", SqlNames.GetTypeIndexes(target).Select(i => AddParameter(i))) + ")";
		}

		/// <summary>
		/// The column at the end of a path through links and casts (order keys, the right side of a comparison).
		/// </summary>
		public string ColumnOf(Node node, Path path, out IAttributeDescription attribute)
		{
			attribute = null;
			for (var i = 0; i < path.Count; i++)
			{
				var step = path[i];
				if (step is StepAs)
				{
					node = Widen(node, ((StepAs)step).EntityName);
					continue;
				}
				attribute = Resolve(node, step);
				if (i == path.Count - 1)
					break;
				if (!attribute.IsParent)
					throw new NotSupportedException("The path " + path + " goes on from " + attribute.Name + ", which is not a link.");
				node = JoinLink(node, attribute);
			}
			if (attribute == null || !attribute.IsMappedToDB || !(attribute.IsValue || attribute.IsChoice || attribute.IsParent))
				throw new NotSupportedException("The path " + path + " does not end on a stored attribute.");
			return Column(node, attribute);
		}

		/// <summary>
		/// The SQL of a condition on the node's object.
		/// </summary>
		public string Condition(Node node, ICriterion condition)
		{
			var criteria = condition as Criteria;
			if (criteria != null)
			{
				string sql;
				if (criteria.Count == 0)
					sql = "TRUE";
				else
					sql = "(" + string.Join(criteria.Type == ConditionType.And ? " AND " : " OR ", criteria.Select(c => Condition(node, c))) + ")";
				return criteria.Not ? "NOT COALESCE(" + sql + ", FALSE)" : sql;
			}
			var criterion = condition as Criterion;
			if (criterion == null)
				throw new NotSupportedException("A condition of type " + condition.GetType().Name + " cannot be turned into SQL.");
			var comparison = PathCondition(node, criterion.Left, 0, criterion);
			return criterion.Not ? "NOT COALESCE(" + comparison + ", FALSE)" : comparison;
		}

		private string PathCondition(Node node, Path path, int index, Criterion criterion)
		{
			var step = path[index];
			var last = index == path.Count - 1;
			if (step is StepAs)
			{
				var entityName = ((StepAs)step).EntityName;
				var filter = TypeFilter(node, entityName);
				if (last)
					return filter;
				return "(" + filter + " AND " + PathCondition(Widen(node, entityName), path, index + 1, criterion) + ")";
			}
			var attribute = Resolve(node, step);
			if (attribute.IsChild || attribute.IsLink)
			{
				if (last)
					throw new NotSupportedException("A condition cannot compare the child list " + attribute + " itself.");
				return Exists(node, (IChildAttributeDescription)attribute, path, index + 1, criterion);
			}
			if (!last)
			{
				if (!attribute.IsParent)
					throw new NotSupportedException("The path " + path + " goes on from " + attribute.Name + ", which is not a link.");
				return PathCondition(JoinLink(node, attribute), path, index + 1, criterion);
			}
			if (!attribute.IsMappedToDB)
				throw new NotSupportedException("The attribute " + attribute + " is not stored.");
			return Compare(node, Column(node, attribute), attribute, criterion);
		}

		private string Exists(Node node, IChildAttributeDescription child, Path path, int index, Criterion criterion)
		{
			if (child.RelatedObjectDescription == null || child.RelatedAttributeDescription == null)
				throw new InvalidOperationException("The child list " + child + " has no resolved child entity.");
			var scope = new Scope();
			var inner = CreateRoot(child.RelatedObjectDescription, scope);
			var condition = PathCondition(inner, path, index, criterion);
			return "EXISTS (SELECT 1 FROM " + scope.From + " WHERE " + Column(inner, child.RelatedAttributeDescription) + " = " + KeyColumn(node) + " AND " + condition + ")";
		}

		private string Compare(Node node, string column, IAttributeDescription attribute, Criterion criterion)
		{
			var right = criterion.Right;
			string other = null;
			object value = null;
			if (right is Path || right is Step)
			{
				IAttributeDescription otherAttribute;
				other = ColumnOf(node, right as Path ?? new Path(right), out otherAttribute);
			}
			else if (right != null)
				value = right.Evaluate(null, null);
			switch (criterion.Operator)
			{
				case CriterionOperator.Equal:
					if (other != null)
						return column + " = " + other;
					return value == null ? column + " IS NULL" : column + " = " + AddParameter(SqlNames.Coerce(attribute, value));
				case CriterionOperator.NotEqual:
					if (other != null)
						return column + " IS DISTINCT FROM " + other;
					return value == null ? column + " IS NOT NULL" : "(" + column + " <> " + AddParameter(SqlNames.Coerce(attribute, value)) + " OR " + column + " IS NULL)";
				case CriterionOperator.Like:
				case CriterionOperator.NotLike:
					var text = SqlNames.GetValueType(attribute) == typeof(string) ? column : "CAST(" + column + " AS text)";
					var pattern = other ?? AddParameter(value == null ? null : value.ToString());
					return text + (criterion.Operator == CriterionOperator.Like ? " ILIKE " : " NOT ILIKE ") + pattern;
				case CriterionOperator.In:
				case CriterionOperator.NotIn:
					var values = value is IEnumerable && !(value is string) ? ((IEnumerable)value).Cast<object>().Where(v => v != null).ToList() : new List<object> { value };
					var isIn = criterion.Operator == CriterionOperator.In;
					if (values.Count == 0)
						return isIn ? "FALSE" : "TRUE";
					var list = string.Join(", ", values.Select(v => AddParameter(SqlNames.Coerce(attribute, v))));
					return isIn ? column + " IN (" + list + ")" : "(" + column + " NOT IN (" + list + ") OR " + column + " IS NULL)";
			}
			var operand = other ?? (value == null ? "NULL" : AddParameter(SqlNames.Coerce(attribute, value)));
			switch (criterion.Operator)
			{
				case CriterionOperator.Greater:
					return column + " > " + operand;
				case CriterionOperator.GreaterOrEqual:
					return column + " >= " + operand;
				case CriterionOperator.Less:
					return column + " < " + operand;
				default:
					return column + " <= " + operand;
			}
		}

		private string NewAlias()
		{
			return "t" + aliasCount++;
		}
	}
}
