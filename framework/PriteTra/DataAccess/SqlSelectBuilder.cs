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
	/// shared key (a Node), a link in a path as LEFT JOINs of the related entity's tables (the ObjectType step as
	/// those of the entity registry), a cast (StepAs) as a
	/// type_ filter with the derived tables, a step into a child list as EXISTS over the children; CriterionExists
	/// and CriterionChildExists as EXISTS sub-queries, a compared ChildCount as a sub-query of its aggregate, in which
	/// a path of OwnerQueryLevel n starts at the object of the n-th enclosing query. Every value is a parameter of the
	/// command.
	/// </summary>
	internal class SqlSelectBuilder
	{
		private readonly NpgsqlCommand command;
		private readonly List<Node> levels = new List<Node>();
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
			return Join(node, attribute.Name, related, Column(node, attribute));
		}

		/// <summary>
		/// The row of the node's entity in the entity registry (BaseObject.SSObjectType), LEFT JOINed once per node
		/// by the type_ column, or by the entity's own id when the hierarchy has none.
		/// </summary>
		private Node JoinObjectType(Node node)
		{
			Node linked;
			if (node.Reached.TryGetValue("sys:" + SystemStepString.ObjectTypeName, out linked))
				return linked;
			return Join(node, "sys:" + SystemStepString.ObjectTypeName, Description(VCLib.Entities.ENTITIES._Entity), TypeColumn(node) ?? AddParameter(node.Description.Index));
		}

		/// <summary>
		/// The tables of the related entity LEFT JOINed by its key on the value on, reached from the node as name.
		/// </summary>
		private Node Join(Node node, string name, IObjectDescription related, string on)
		{
			var linked = new Node { Description = related, Scope = node.Scope };
			var key = SqlNames.Column(related.PrimaryKey);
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
			node.Reached.Add(name, linked);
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
				if (step is SystemStepString && i == path.Count - 1)
				{
					if (step.Name == SystemStepString.CurrentObjectName)
					{
						attribute = node.Description.PrimaryKey;
						return KeyColumn(node);
					}
					if (step.Name == SystemStepString.ObjectTypeIDName)
						return TypeColumn(node) ?? AddParameter(node.Description.Index);
				}
				if (step == Step.CurrentObject)
					continue;
				attribute = Resolve(node, step);
				if (i == path.Count - 1)
					break;
				if (!attribute.IsParent)
					throw new NotSupportedException("The path " + path + " goes on from " + attribute.Name + ", which is not a link.");
				node = JoinLink(node, attribute);
			}
			// a calculated Type is the index of the object's description (EVENT_BASE, MEDICAL_RECORD, VISIT): the type column
			if (attribute != null && attribute.IsCalculating && attribute.Name == "Type")
				return TypeColumn(node) ?? AddParameter(node.Description.Index);
			if (attribute == null || !attribute.IsMappedToDB || !(attribute.IsValue || attribute.IsChoice || attribute.IsParent))
				throw new NotSupportedException("The path " + path + " does not end on a stored attribute.");
			return Column(node, attribute);
		}

		/// <summary>
		/// The SQL of a condition on the node's object.
		/// </summary>
		public string Condition(Node node, ICriterion condition)
		{
			if (levels.Count > 0)
				return ConditionOn(node, condition);
			levels.Add(node);
			try
			{
				return ConditionOn(node, condition);
			}
			finally
			{
				levels.Clear();
			}
		}

		/// <summary>
		/// The object of the query n levels out (0: the innermost query or sub-query).
		/// </summary>
		private Node Level(int ownerQueryLevel)
		{
			var index = levels.Count - 1 - ownerQueryLevel;
			if (index < 0)
				throw new NotSupportedException("A path of OwnerQueryLevel " + ownerQueryLevel + " stands in a condition with " + (levels.Count - 1) + " enclosing queries.");
			return levels[index];
		}

		private string ConditionOn(Node node, ICriterion condition)
		{
			var criteria = condition as Criteria;
			if (criteria != null)
			{
				string sql;
				if (criteria.Count == 0)
					sql = "TRUE";
				else
					sql = "(" + string.Join(criteria.Type == ConditionType.And ? " AND " : " OR ", criteria.Select(c => ConditionOn(node, c))) + ")";
				return criteria.Not ? "NOT COALESCE(" + sql + ", FALSE)" : sql;
			}
			var exists = condition as CriterionExists;
			if (exists != null)
				return SubQuery(Description(exists.EntityName), exists.Condition, exists.Not, null, null);
			var childExists = condition as CriterionChildExists;
			if (childExists != null)
				return ChildExists(node, childExists);
			var tree = condition as TreeQuery;
			if (tree != null)
				return TreeCondition(node, tree);
			var criterion = condition as Criterion;
			if (criterion == null)
				throw new NotSupportedException("A condition of type " + condition.GetType().Name + " cannot be turned into SQL.");
			if (criterion.LeftFunction != null || criterion.LeftAggregate != null || criterion.LeftQuery != null)
			{
				IAttributeDescription valueAttribute = null;
				var value = criterion.LeftQuery != null ? "(" + SubSelect(criterion.LeftQuery) + ")" : criterion.LeftFunction != null ? FunctionSql(node, criterion.LeftFunction) : ChildAggregate(node, criterion.LeftAggregate, out valueAttribute);
				var compared = Compare(node, value, valueAttribute, criterion);
				return criterion.Not ? "NOT COALESCE(" + compared + ", FALSE)" : compared;
			}
			var start = criterion.Left.OwnerQueryLevel > 0 ? Level(criterion.Left.OwnerQueryLevel) : node;
			var comparison = PathCondition(start, criterion.Left, 0, criterion);
			return criterion.Not ? "NOT COALESCE(" + comparison + ", FALSE)" : comparison;
		}

		/// <summary>
		/// The SQL value of a function: RegularExpression as 1 or 0 (PostgreSQL's ~, with the word boundary \b of
		/// the pattern written \y), Str as text.
		/// </summary>
		private string FunctionSql(Node node, Function function)
		{
			if (function is RegularExpression)
			{
				var pattern = function.Parameters[0].Evaluate(null, null) as string;
				var text = "CAST(" + Operand(function.Parameters[1], null) + " AS text)";
				return "(CASE WHEN " + text + " ~ " + AddParameter(pattern == null ? null : pattern.Replace("\\b", "\\y")) + " THEN 1 ELSE 0 END)";
			}
			if (function is Str)
				return "CAST(" + Operand(function.Parameters[0], null) + " AS text)";
			if (function is StringLen)
				return "LENGTH(CAST(" + FunctionOperand(node, function.Parameters[0]) + " AS text))";
			if (function is Upper)
				return "UPPER(CAST(" + FunctionOperand(node, function.Parameters[0]) + " AS text))";
			if (function is SubString)
			{
				var text = "CAST(" + FunctionOperand(node, function.Parameters[0]) + " AS text)";
				var from = "(" + FunctionOperand(node, function.Parameters[1]) + ") + 1";
				return function.Parameters.Count > 2
					? "SUBSTRING(" + text + " FROM " + from + " FOR " + FunctionOperand(node, function.Parameters[2]) + ")"
					: "SUBSTRING(" + text + " FROM " + from + ")";
			}
			if (function is IsNull)
				return "COALESCE(" + string.Join(", ", function.Parameters.Select(p => FunctionOperand(node, p))) + ")";
			var cast = function as Cast;
			if (cast != null)
				return "CAST(" + FunctionOperand(node, cast.Parameters[0]) + " AS " + SqlTypeOf(cast.TypeName) + ")";
			var math = function as MathOperator;
			if (math != null && math.Sign == "\\")
				return "DIV(" + FunctionOperand(node, math.Operand1) + ", " + FunctionOperand(node, math.Operand2) + ")";
			if (math != null)
				return "(" + FunctionOperand(node, math.Operand1) + " " + (math.Sign == "+" && (IsText(math.Operand1) || IsText(math.Operand2)) ? "||" : math.Sign) + " " + FunctionOperand(node, math.Operand2) + ")";
			var dateAdd = function as DateAdd;
			if (dateAdd != null)
				return "(" + FunctionOperand(node, dateAdd.Date) + " + (" + FunctionOperand(node, dateAdd.Number) + ") * INTERVAL '" + DateAdd.IntervalOf(dateAdd.DatePart) + "')";
			var datePart = function as DatePart;
			if (datePart != null)
				return "CAST(FLOOR(EXTRACT(" + DatePart.FieldOf(datePart.Part) + " FROM " + FunctionOperand(node, datePart.Date) + ")) AS integer)";
			throw new NotSupportedException("The function " + function.GetType().Name + " cannot be turned into SQL.");
		}

		/// <summary>
		/// Whether an operand is a text (a string constant, a cast to a string or a join of texts): "+" then joins with ||.
		/// </summary>
		private static bool IsText(ILexem operand)
		{
			var cast = operand as Cast;
			var math = operand as MathOperator;
			return (operand as ConstOperand)?.Obj is string || (cast != null && Cast.ClrType(cast.TypeName) == typeof(string))
				|| (math != null && math.Sign == "+" && (IsText(math.Operand1) || IsText(math.Operand2)));
		}

		/// <summary>
		/// The PostgreSQL type of a Cast's .NET type name.
		/// </summary>
		private static string SqlTypeOf(string typeName)
		{
			var type = Cast.ClrType(typeName);
			switch (Type.GetTypeCode(type))
			{
				case TypeCode.Int16: return "smallint";
				case TypeCode.Int32: return "integer";
				case TypeCode.Int64: return "bigint";
				case TypeCode.Decimal: return "numeric";
				case TypeCode.Double: return "double precision";
				case TypeCode.Single: return "real";
				case TypeCode.Boolean: return "boolean";
				case TypeCode.DateTime: return "timestamp";
				case TypeCode.String: return "text";
			}
			if (type == typeof(Guid))
				return "uuid";
			throw new NotSupportedException("Cast to " + typeName + " cannot be turned into SQL.");
		}

		private string FunctionOperand(Node node, ILexem lexem)
		{
			return lexem is Function ? FunctionSql(node, (Function)lexem) : Operand(lexem, null);
		}

		private static IObjectDescription Description(string entityName)
		{
			var description = entityName == null ? null : ObjectDescriptionHelper.CurrentSet.GetObjectDescription(entityName);
			if (description == null)
				throw new ArgumentException("Unknown entity " + entityName + ".");
			return description;
		}

		/// <summary>
		/// EXISTS over the objects of an entity that meet the condition, a query level of its own; with a child
		/// attribute only the children of owner.
		/// </summary>
		private string SubQuery(IObjectDescription description, ICriterion condition, bool not, Node owner, IChildAttributeDescription child)
		{
			var scope = new Scope();
			var inner = CreateRoot(description, scope);
			var where = new List<string>();
			if (child != null)
				where.Add(Column(inner, child.RelatedAttributeDescription) + " = " + KeyColumn(owner));
			levels.Add(inner);
			try
			{
				if (condition != null)
					where.Add(ConditionOn(inner, condition));
				var listCondition = ListCondition(child);
				if (listCondition != null)
					where.Add(ConditionOn(inner, listCondition));
			}
			finally
			{
				levels.RemoveAt(levels.Count - 1);
			}
			var sql = "EXISTS (SELECT 1 FROM " + scope.From + (where.Count > 0 ? " WHERE " + string.Join(" AND ", where) : string.Empty) + ")";
			return not ? "NOT " + sql : sql;
		}

		/// <summary>
		/// A TreeQuery: the node's key IN the nodes below those that meet the condition, gathered level by level
		/// down the parent link by a recursive query (the levels FromLevel to ToLevel; at most 100 without a bound).
		/// </summary>
		private string TreeCondition(Node node, TreeQuery tree)
		{
			var description = Description(tree.EntityName);
			var link = TreeQuery.ParentLink(description);
			if (link == null)
				throw new NotSupportedException("The entity " + description.Name + " has no link to its own entity: it is no tree.");
			string key;
			if (tree.Path == null || tree.Path.Count == 0)
				key = KeyColumn(node);
			else
			{
				IAttributeDescription attribute;
				key = ColumnOf(tree.Path.OwnerQueryLevel > 0 ? Level(tree.Path.OwnerQueryLevel) : node, tree.Path, out attribute);
			}
			var cte = "tree_" + NewAlias();
			var anchorScope = new Scope();
			var anchor = CreateRoot(description, anchorScope);
			string where = "TRUE";
			levels.Add(anchor);
			try
			{
				if (tree.Condition != null)
					where = ConditionOn(anchor, tree.Condition);
			}
			finally
			{
				levels.RemoveAt(levels.Count - 1);
			}
			var childScope = new Scope();
			var child = CreateRoot(description, childScope);
			var from = AddParameter(tree.FromLevel > 0 ? tree.FromLevel : 1);
			var to = AddParameter(tree.ToLevel > 0 ? tree.ToLevel : 100);
			return key + " IN (WITH RECURSIVE " + cte + " (id, lvl) AS (SELECT " + KeyColumn(anchor) + ", 0 FROM " + anchorScope.From + " WHERE " + where
				+ " UNION ALL SELECT " + KeyColumn(child) + ", " + cte + ".lvl + 1 FROM " + childScope.From + " JOIN " + cte + " ON " + Column(child, link) + " = " + cte + ".id"
				+ " WHERE " + cte + ".lvl < " + to + ") SELECT id FROM " + cte + " WHERE lvl >= " + from + ")";
		}

		/// <summary>
		/// EXISTS over the children in the child list at the end of the path (through links and casts).
		/// </summary>
		private string ChildExists(Node node, CriterionChildExists childExists)
		{
			var path = childExists.ChildPath;
			if (path == null || path.Count == 0)
				throw new NotSupportedException("A CriterionChildExists names no child list.");
			var child = ChildList(ref node, path);
			var description = string.IsNullOrEmpty(childExists.EntityName) ? child.RelatedObjectDescription : Description(childExists.EntityName);
			if (!SqlNames.IsSameOrDerived(description, child.RelatedObjectDescription))
				description = child.RelatedObjectDescription;
			return SubQuery(description, childExists.Condition, childExists.Not, node, child);
		}

		/// <summary>
		/// A ChildCount as a sub-query over the children in the child list at the end of its path that meet its
		/// condition (a query level of its own, the condition on the child): COUNT, MAX or MIN of the aggregate's
		/// lexem, or its value on the first child in the ChildCount's order; attribute is that lexem's, if a path.
		/// </summary>
		private string ChildAggregate(Node node, ChildCount childCount, out IAttributeDescription attribute)
		{
			var child = ChildList(ref node, childCount.Path as Path ?? new Path(childCount.Path));
			var scope = new Scope();
			var inner = CreateRoot(child.RelatedObjectDescription, scope);
			var where = Column(inner, child.RelatedAttributeDescription) + " = " + KeyColumn(node);
			levels.Add(inner);
			try
			{
				if (childCount.Condition != null)
					where += " AND " + ConditionOn(inner, childCount.Condition);
				var listCondition = ListCondition(child);
				if (listCondition != null)
					where += " AND " + ConditionOn(inner, listCondition);
				IAttributeDescription valueAttribute = null;
				Func<ILexem, string> operand = lexem => lexem is Path || lexem is Step ? ColumnOf(inner, lexem as Path ?? new Path(lexem), out valueAttribute) : Operand(lexem, null);
				var count = childCount.Aggregate as Count;
				var extreme = childCount.Aggregate as ExtremeAggregate;
				var first = childCount.Aggregate as First;
				string value;
				var order = string.Empty;
				if (count != null)
					value = count.Lexem == null ? "COUNT(*)" : "COUNT(" + operand(count.Lexem) + ")";
				else if (extreme != null)
					value = (extreme is Maximum ? "MAX(" : "MIN(") + operand(extreme.Lexem) + ")";
				else if (first != null)
				{
					value = operand(first.Lexem);
					var keys = childCount.OrderBy.Select(k => Operand(k.Key, null) + (k.Value ? " DESC" : string.Empty)).ToList();
					order = (keys.Count > 0 ? " ORDER BY " + string.Join(", ", keys) : string.Empty) + " LIMIT 1";
				}
				else
					throw new NotSupportedException("ChildCount does not compute the aggregate " + childCount.Aggregate.GetType().Name + ".");
				attribute = count != null ? null : valueAttribute;
				return "(SELECT " + value + " FROM " + scope.From + " WHERE " + where + order + ")";
			}
			finally
			{
				levels.RemoveAt(levels.Count - 1);
			}
		}

		/// <summary>
		/// The child list at the end of the path (through links and casts, which move node to the list's owner).
		/// </summary>
		private IChildAttributeDescription ChildList(ref Node node, Path path)
		{
			if (path.OwnerQueryLevel > 0)
				node = Level(path.OwnerQueryLevel);
			for (var i = 0; i < path.Count - 1; i++)
			{
				var step = path[i];
				if (step is StepAs)
				{
					node = Widen(node, ((StepAs)step).EntityName);
					continue;
				}
				var link = Resolve(node, step);
				if (!link.IsParent)
					throw new NotSupportedException("The path " + path + " goes on from " + link.Name + ", which is not a link.");
				node = JoinLink(node, link);
			}
			var attribute = Resolve(node, path[path.Count - 1]);
			if (!attribute.IsChild && !attribute.IsLink)
				throw new NotSupportedException("The path " + path + " does not end on a child list.");
			var child = (IChildAttributeDescription)attribute;
			if (child.RelatedObjectDescription == null || child.RelatedAttributeDescription == null)
				throw new InvalidOperationException("The child list " + child + " has no resolved child entity.");
			return child;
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
			if (last && criterion.Operator == CriterionOperator.InheritedFrom)
			{
				if (step is SystemStepString)
					return TypeIs(node, criterion);
				var link = Resolve(node, step);
				if (!link.IsParent)
					throw new NotSupportedException("A type test ends on an object: " + path + " does not.");
				return "(" + Column(node, link) + " IS NOT NULL AND " + TypeIs(JoinLink(node, link), criterion) + ")";
			}
			if (step is SystemStepString)
			{
				if (step.Name == SystemStepString.CurrentObjectName)
					return last ? Compare(node, KeyColumn(node), node.Description.PrimaryKey, criterion) : PathCondition(node, path, index + 1, criterion);
				if ((step.Name == SystemStepString.ObjectTypeIDName || step.Name == SystemStepString.ObjectTypeName) && last)
					return CompareType(node, criterion);
				if (step.Name == SystemStepString.ObjectTypeName)
					return PathCondition(JoinObjectType(node), path, index + 1, criterion);
				throw new NotSupportedException("The system step " + step.Name + " cannot stand in a condition.");
			}
			var attribute = Resolve(node, step);
			if (attribute.IsChild || attribute.IsLink)
			{
				if (last)
				{
					// a back-link compared with null or with no object: no child points here (Equal) or one does (NotEqual)
					var right = criterion.Right as BaseObjectOperand;
					if ((criterion.Right is ConstOperand && criterion.Right.Evaluate(null, null) == null || right != null && right.PrimaryKey == null) && (criterion.Operator == CriterionOperator.Equal || criterion.Operator == CriterionOperator.NotEqual))
						return SubQuery(((IChildAttributeDescription)attribute).RelatedObjectDescription, null, criterion.Operator == CriterionOperator.Equal, node, (IChildAttributeDescription)attribute);
					// a back-link compared with objects or keys: the object that points here is one of them
					if (attribute.IsLink)
						return Exists(node, (IChildAttributeDescription)attribute, path.Add(true, Step.CurrentObject), index + 1, criterion);
					throw new NotSupportedException("A condition cannot compare the child list " + attribute + " itself.");
				}
				return Exists(node, (IChildAttributeDescription)attribute, path, index + 1, criterion);
			}
			if (!last)
			{
				if (!attribute.IsParent)
					throw new NotSupportedException("The path " + path + " goes on from " + attribute.Name + ", which is not a link.");
				return PathCondition(JoinLink(node, attribute), path, index + 1, criterion);
			}
			// a calculated Type is the index of the object's description (EVENT_BASE, MEDICAL_RECORD, VISIT): its entity id
			if (attribute.IsCalculating && attribute.Name == "Type")
				return CompareType(node, criterion);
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
			var listCondition = ListCondition(child);
			if (listCondition != null)
				condition += " AND " + ConditionOn(inner, listCondition);
			return "EXISTS (SELECT 1 FROM " + scope.From + " WHERE " + Column(inner, child.RelatedAttributeDescription) + " = " + KeyColumn(node) + " AND " + condition + ")";
		}

		/// <summary>
		/// The condition of a child list that shares its back-link with another list of the owner (its children meet it); null for none.
		/// </summary>
		private static Criterion ListCondition(IChildAttributeDescription child)
		{
			return (child as PriteTra.Description.Realization.ChildAttributeDescription)?.Condition;
		}

		private string Compare(Node node, string column, IAttributeDescription attribute, Criterion criterion)
		{
			var right = criterion.Right;
			string other = null;
			object value = null;
			if (right is Path || right is Step)
			{
				IAttributeDescription otherAttribute;
				var rightPath = right as Path ?? new Path(right);
				other = ColumnOf(Level(rightPath.OwnerQueryLevel), rightPath, out otherAttribute);
			}
			else if ((criterion.Operator == CriterionOperator.In || criterion.Operator == CriterionOperator.NotIn) && (right is QueryValue || right is LexemList))
				return InSubSelects(column, attribute, right, criterion.Operator == CriterionOperator.In);
			else if (right is Case)
				other = CaseOperand(Level(0), (Case)right, attribute);
			// a scalar sub-query, a query level of its own whose paths may name the enclosing queries
			else if (right is QueryValue)
				other = "(" + SubSelect((QueryValue)right) + ")";
			else if (right != null)
				value = right.Evaluate(null, null);
			switch (criterion.Operator)
			{
				case CriterionOperator.Equal:
					if (other != null)
						return column + " = " + other;
					// a list of values: one of them
					if (value is IEnumerable && !(value is string) && !(value is byte[]))
						goto case CriterionOperator.In;
					return value == null ? column + " IS NULL" : column + " = " + AddParameter(SqlNames.Coerce(attribute, value));
				case CriterionOperator.NotEqual:
					if (other != null)
						return column + " IS DISTINCT FROM " + other;
					return value == null ? column + " IS NOT NULL" : "(" + column + " <> " + AddParameter(SqlNames.Coerce(attribute, value)) + " OR " + column + " IS NULL)";
				case CriterionOperator.IsNotNull:
					if (other != null)
						return column + " <> " + other;
					return value == null ? column + " IS NOT NULL" : column + " <> " + AddParameter(SqlNames.Coerce(attribute, value));
				case CriterionOperator.Like:
				case CriterionOperator.NotLike:
					var text = attribute != null && SqlNames.GetValueType(attribute) == typeof(string) ? column : "CAST(" + column + " AS text)";
					var pattern = other ?? AddParameter(value == null ? null : value.ToString());
					return text + (criterion.Operator == CriterionOperator.Like ? " ILIKE " : " NOT ILIKE ") + pattern;
				case CriterionOperator.StartsWith:
					var startText = attribute != null && SqlNames.GetValueType(attribute) == typeof(string) ? column : "CAST(" + column + " AS text)";
					var prefix = other != null ? other + " || '%'" : AddParameter(value == null ? null : value.ToString().Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_") + "%");
					return startText + " ILIKE " + prefix;
				case CriterionOperator.In:
				case CriterionOperator.NotIn:
					var values = value is IEnumerable && !(value is string) ? ((IEnumerable)value).Cast<object>().Where(v => v != null).ToList() : new List<object> { value };
					var isIn = criterion.Operator != CriterionOperator.NotIn;
					if (values.Count == 0)
						return isIn ? "FALSE" : "TRUE";
					var list = string.Join(", ", values.Select(v => AddParameter(SqlNames.Coerce(attribute, v))));
					return isIn ? column + " IN (" + list + ")" : "(" + column + " NOT IN (" + list + ") OR " + column + " IS NULL)";
				case CriterionOperator.Between:
					var bounds = value is IEnumerable && !(value is string) ? ((IEnumerable)value).Cast<object>().ToList() : new List<object>();
					if (bounds.Count != 2)
						throw new NotSupportedException("Between takes a pair of bounds.");
					return column + " BETWEEN " + AddParameter(SqlNames.Coerce(attribute, bounds[0])) + " AND " + AddParameter(SqlNames.Coerce(attribute, bounds[1]));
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

		/// <summary>
		/// IN over the values of sub-queries (QueryValue, a query level of its own) and of the other lexems of the
		/// list (a lexem whose value is a list gives each of its values); NOT IN is also met by a null column.
		/// </summary>
		private string InSubSelects(string column, IAttributeDescription attribute, ILexem right, bool isIn)
		{
			var parts = new List<string>();
			var constants = new List<object>();
			foreach (var lexem in right as LexemList ?? new LexemList(right))
			{
				var subQuery = lexem as QueryValue;
				if (subQuery != null)
				{
					parts.Add(column + " IN (" + SubSelect(subQuery) + ")");
					continue;
				}
				var value = lexem.Evaluate(null, null);
				if (value is IEnumerable && !(value is string))
					constants.AddRange(((IEnumerable)value).Cast<object>().Where(v => v != null));
				else if (value != null)
					constants.Add(value);
			}
			if (constants.Count > 0)
			{
				// a link to the entity registry (EVENT_BASE.EventType) compared with entity names or descriptions
				var entities = (attribute as IReferenceAttributeDescription)?.RelatedObjectDescription?.Name == VCLib.Entities.ENTITIES._Entity;
				parts.Add(column + " IN (" + string.Join(", ", constants.Select(v => AddParameter(SqlNames.Coerce(attribute, entities && v is string ? TypeIndex(v) : v)))) + ")");
			}
			var sql = parts.Count == 0 ? "FALSE" : "(" + string.Join(" OR ", parts) + ")";
			return isIn ? sql : "(" + column + " IS NULL OR NOT COALESCE(" + sql + ", FALSE))";
		}

		/// <summary>
		/// CASE over the branches of a Case: conditions on the node's query level, values as columns, scalar
		/// sub-queries (QueryValue) or parameters of the compared attribute's type.
		/// </summary>
		private string CaseOperand(Node node, Case value, IAttributeDescription attribute)
		{
			var sql = new StringBuilder("CASE");
			foreach (var branch in value.Branches)
				sql.Append(" WHEN ").Append(ConditionOn(node, branch.Key)).Append(" THEN ").Append(Operand(branch.Value, attribute));
			if (value.ElseValue != null)
				sql.Append(" ELSE ").Append(Operand(value.ElseValue, attribute));
			return sql.Append(" END").ToString();
		}

		private string Operand(ILexem lexem, IAttributeDescription attribute)
		{
			if (lexem is QueryValue)
				return "(" + SubSelect((QueryValue)lexem) + ")";
			if (lexem is Case)
				return CaseOperand(Level(0), (Case)lexem, attribute);
			if (lexem is DateAdd || lexem is DatePart)
				return FunctionSql(Level(0), (Function)lexem);
			if (lexem is Path || lexem is Step)
			{
				var path = lexem as Path ?? new Path(lexem);
				IAttributeDescription other;
				return ColumnOf(Level(path.OwnerQueryLevel), path, out other);
			}
			var value = lexem == null ? null : lexem.Evaluate(null, null);
			return value == null ? "NULL" : AddParameter(SqlNames.Coerce(attribute, value));
		}

		/// <summary>
		/// The SELECT of a QueryValue of one path or constant: its column (or the constant) over the objects that meet its condition.
		/// </summary>
		private string SubSelect(QueryValue subQuery)
		{
			var lexems = subQuery.Value ?? new LexemList();
			if (lexems.Count != 1 || !(lexems[0] is Path || lexems[0] is Step || lexems[0] is ConstOperand))
				throw new NotSupportedException("A sub-query in a condition gives the values of one path or a constant.");
			var scope = new Scope();
			var inner = CreateRoot(Description(subQuery.EntityName), scope);
			levels.Add(inner);
			try
			{
				IAttributeDescription valueAttribute;
				var valueColumn = lexems[0] is ConstOperand ? Operand(lexems[0], null) : ColumnOf(inner, lexems[0] as Path ?? new Path(lexems[0]), out valueAttribute);
				var where = subQuery.Condition == null ? null : ConditionOn(inner, subQuery.Condition);
				var order = new List<string>();
				for (var i = 0; i < subQuery.OrderBy.Count; i++)
				{
					IAttributeDescription sortAttribute;
					var descending = i < subQuery.OrderByDescending.Count && subQuery.OrderByDescending[i] as bool? == true;
					order.Add(ColumnOf(inner, subQuery.OrderBy[i], out sortAttribute) + (descending ? " DESC" : string.Empty));
				}
				var orderBy = order.Count == 0 ? string.Empty : " ORDER BY " + string.Join(", ", order);
				var top = subQuery.Top > 0 ? " LIMIT " + AddParameter(subQuery.Top) : string.Empty;
				return "SELECT " + valueColumn + " FROM " + scope.From + (where == null ? string.Empty : " WHERE " + where) + orderBy + top;
			}
			finally
			{
				levels.RemoveAt(levels.Count - 1);
			}
		}

		/// <summary>
		/// The entity id (BaseObject.SSObjectTypeID, or the key of its registry row BaseObject.SSObjectType) of the
		/// node's object against the index, entity name or description of the operand: the type_ column, or the entity's own index when the hierarchy has none.
		/// </summary>
		private string CompareType(Node node, Criterion criterion)
		{
			var column = TypeColumn(node) ?? AddParameter(node.Description.Index);
			var right = criterion.Right;
			if (right is Path || right is Step)
			{
				var rightPath = right as Path ?? new Path(right);
				IAttributeDescription otherAttribute;
				var other = ColumnOf(Level(rightPath.OwnerQueryLevel), rightPath, out otherAttribute);
				return criterion.Operator == CriterionOperator.NotEqual ? column + " IS DISTINCT FROM " + other : column + " = " + other;
			}
			var value = right == null ? null : right.Evaluate(null, null);
			var items = value is IEnumerable && !(value is string) ? ((IEnumerable)value).Cast<object>().ToList() : new List<object> { value };
			var indexes = items.Where(v => v != null).Select(TypeIndex).Distinct().ToList();
			switch (criterion.Operator)
			{
				case CriterionOperator.Equal:
				case CriterionOperator.In:
				// Like with an entity name (the МОСО lists, FindMentalDiseasesPatientForm): the callers give a whole name
				case CriterionOperator.Like:
					return indexes.Count == 0 ? "FALSE" : column + " IN (" + string.Join(", ", indexes.Select(i => AddParameter(i))) + ")";
				case CriterionOperator.NotEqual:
				case CriterionOperator.IsNotNull:
				case CriterionOperator.NotIn:
				case CriterionOperator.NotLike:
					return indexes.Count == 0 ? "TRUE" : column + " NOT IN (" + string.Join(", ", indexes.Select(i => AddParameter(i))) + ")";
			}
			throw new NotSupportedException("The entity id is compared only for equality.");
		}

		/// <summary>
		/// InheritedFrom: the node's object is of one of the entities on the right or of one derived from them.
		/// </summary>
		private string TypeIs(Node node, Criterion criterion)
		{
			var value = criterion.Right == null ? null : criterion.Right.Evaluate(null, null);
			var items = value is IEnumerable && !(value is string) ? ((IEnumerable)value).Cast<object>().ToList() : new List<object> { value };
			var filters = items.Where(v => v != null)
				.Select(v => TypeFilter(node, v is IObjectDescription ? ((IObjectDescription)v).Name : v.ToString())).ToList();
			return filters.Count == 0 ? "FALSE" : "(" + string.Join(" OR ", filters) + ")";
		}

		private static int TypeIndex(object value)
		{
			var description = value as IObjectDescription;
			// a text is an entity name or an entity's description (DoctorClientModule's ENTRY_DISPANSERISATION.ObjectDescription)
			if (description == null && value is string)
				description = ObjectDescriptionHelper.CurrentSet.GetObjectDescription((string)value)
					?? ObjectDescriptionHelper.CurrentSet.FirstOrDefault(d => d.Description == (string)value) ?? Description((string)value);
			return description != null ? description.Index : Convert.ToInt32(value);
		}

		private string NewAlias()
		{
			return "t" + aliasCount++;
		}
	}
}
