using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PriteTra.Common;

namespace PriteTra.Expression
{
	/// <summary>
	/// A query for values instead of objects: for each object of the entity that meets the condition, a row of
	/// the values of the lexems of Value (paths, steps, functions). When Value holds aggregates (Count, Maximum) the
	/// objects are grouped by the other lexems and each group gives one row; with aggregates only, there is one
	/// row. Top limits the rows. As an operand (Criterion with In) it stands for the values of its first lexem,
	/// a sub-query in SQL.
	/// </summary>
	[Serializable]
	public partial class QueryValue : Lexem, QueryBase
	{
		public QueryValue()
		{
			Value = new LexemList();
		}

		public QueryValue(string entityName, ICriterion condition = null)
			: this()
		{
			EntityName = entityName;
			Condition = condition;
		}

		/// <summary>
		/// The condition given as a lexem (a Criteria held as ILexem): it must be a criterion, a lexem that is no condition
		/// is refused.
		/// </summary>
		public QueryValue(string entityName, ILexem condition)
			: this(entityName, condition == null ? null : condition as ICriterion ?? throw new ArgumentException("The lexem is no condition.", "condition"))
		{
		}

		public string EntityName { get; set; }

		public ICriterion Condition { get; set; }

		/// <summary>
		/// The lexems whose values make a row; a single lexem converts to the list.
		/// </summary>
		public LexemList Value { get; set; }

		/// <summary>
		/// At most this many rows; 0 is no limit.
		/// </summary>
		public int Top { get; set; }

		/// <summary>
		/// The isolation level of the reading transaction, as Query.IsolationLevel.
		/// </summary>
		public System.Data.IsolationLevel IsolationLevel { get; set; } = System.Data.IsolationLevel.Unspecified;

		/// <summary>
		/// The lexems whose values make a group: one row per group, its Count lexems counted over the group and
		/// its other lexems read from the group's first object.
		/// </summary>
		public LexemList GroupBy { get; set; }

		/// <summary>
		/// Adds a lexem to GroupBy.
		/// </summary>
		public void AddLexemToGroupBy(ILexem lexem)
		{
			if (GroupBy == null)
				GroupBy = new LexemList();
			GroupBy.Add(lexem);
		}

		private readonly PathsList orderBy = new PathsList();
		private ArrayList orderByDescending = new ArrayList();

		/// <summary>
		/// Sorts the rows by the path (a step is a path of one step), descending when told; with Top the first
		/// rows in this order are taken.
		/// </summary>
		public void AddLexemToOrderBy(ILexem lexem, bool descending = false)
		{
			orderBy.Add(lexem as Path ?? new Path(lexem));
			orderByDescending.Add(descending);
		}

		/// <summary>
		/// The sort keys (AddLexemToOrderBy) and whether each is descending. Setting it puts the paths given in
		/// place of the keys, each ascending.
		/// </summary>
		public PathsList OrderBy
		{
			get { return orderBy; }
			set
			{
				orderBy.Clear();
				orderByDescending.Clear();
				if (value == null)
					return;
				foreach (var path in value)
					AddLexemToOrderBy(path);
			}
		}

		/// <summary>
		/// Flags (bool) of OrderBy by index, as Query.OrderByDescending: true sorts that key descending.
		/// </summary>
		public ArrayList OrderByDescending
		{
			get { return orderByDescending; }
			set { orderByDescending = value ?? new ArrayList(); }
		}

		/// <summary>
		/// The values of the first lexem over the rows, the set an In comparison looks in.
		/// </summary>
		public override object Evaluate(object obj, System.Collections.Hashtable parameters)
		{
			return Run().Select(row => row.Length > 0 ? row[0] : null).ToList();
		}

		public QueryValueResult Run()
		{
			var lexems = Value ?? new LexemList();
			var grouped = GroupBy != null && GroupBy.Count > 0;
			var aggregated = grouped || lexems.Any(IsAggregate);
			var query = new Query(EntityName, Condition) { Top = aggregated ? 0 : Top, IsolationLevel = IsolationLevel };
			query.OrderBy.AddRange(orderBy);
			query.OrderByDescending = new ArrayList(orderByDescending);
			foreach (var lexem in lexems)
				AddPaths(query.ReturnAttributes, lexem);
			if (grouped)
				foreach (var lexem in GroupBy)
					AddPaths(query.ReturnAttributes, lexem);
			if (query.ReturnAttributes.Count == 0)
				query.ReturnAttributes.Add(Step.CurrentObject);
			var objects = query.Run();
			var result = new QueryValueResult();
			if (!aggregated)
			{
				// a QueryValue among the values is a correlated sub-query of the row, as in a StepLexem
				foreach (var obj in objects)
					result.Add(lexems.Select(l => ValueOf(l is QueryValue ? new StepLexem(null, l) : l, obj)).ToArray());
				return result;
			}
			var groups = new List<KeyValuePair<object[], List<BaseObject>>>();
			foreach (var obj in objects)
			{
				var key = grouped
					? GroupBy.Select(l => l.Evaluate(obj, null)).ToArray()
					: lexems.Select(l => IsAggregate(l) ? null : l.Evaluate(obj, null)).ToArray();
				var group = groups.FirstOrDefault(g => g.Key.SequenceEqual(key));
				if (group.Key == null)
				{
					group = new KeyValuePair<object[], List<BaseObject>>(key, new List<BaseObject>());
					groups.Add(group);
				}
				group.Value.Add(obj);
			}
			if (groups.Count == 0 && lexems.All(IsAggregate))
				groups.Add(new KeyValuePair<object[], List<BaseObject>>(new object[lexems.Count], new List<BaseObject>()));
			foreach (var group in groups)
			{
				var row = grouped
					? lexems.Select(l => IsAggregate(l) || group.Value.Count == 0 ? null : l.Evaluate(group.Value[0], null)).ToArray()
					: (object[])group.Key.Clone();
				for (var i = 0; i < lexems.Count; i++)
				{
					var count = lexems[i] as Count;
					if (count != null)
						row[i] = count.Aggregate(group.Value);
					var extreme = lexems[i] as ExtremeAggregate;
					if (extreme != null)
						row[i] = extreme.Aggregate(group.Value);
					var sum = lexems[i] as Sum;
					if (sum != null)
						row[i] = sum.Aggregate(group.Value);
				}
				result.Add(row);
				if (Top > 0 && result.Count == Top)
					break;
			}
			return result;
		}

		/// <summary>
		/// The value of a lexem on a row's object; a path that ends on a link gives the linked object's key, as the
		/// callers read such a column ((Guid)row[5] of TICKET.sipWorkScheduleItem).
		/// </summary>
		private static object ValueOf(ILexem lexem, BaseObject obj)
		{
			var value = lexem.Evaluate(obj, null);
			var path = lexem as Path;
			return value is BaseObject && path != null && !(path[path.Count - 1] is SystemStepString) ? ((BaseObject)value).PrimaryKey : value;
		}

		/// <summary>
		/// An aggregate lexem (Count, Maximum, Sum): computed over a group of objects, not read from one.
		/// </summary>
		private static bool IsAggregate(ILexem lexem)
		{
			return lexem is Count || lexem is ExtremeAggregate || lexem is Sum;
		}

		/// <summary>
		/// The paths a lexem reads, for the attributes the query returns.
		/// </summary>
		private static void AddPaths(PathsCollection paths, ILexem lexem)
		{
			if (lexem is Path)
				paths.Add((Path)lexem);
			else if (lexem is StepLexem)
				((StepLexem)lexem).AddOuterPaths(paths);
			else if (lexem is Step)
				paths.Add((Step)lexem);
			else if (lexem is Count && ((Count)lexem).Lexem != null)
				AddPaths(paths, ((Count)lexem).Lexem);
			else if (lexem is ExtremeAggregate)
				AddPaths(paths, ((ExtremeAggregate)lexem).Lexem);
			else if (lexem is Sum)
				AddPaths(paths, ((Sum)lexem).Lexem);
			else if (lexem is LexemList)
			{
				foreach (var item in (LexemList)lexem)
					AddPaths(paths, item);
			}
		}
	}
}
