using System;
using System.Collections;

namespace PriteTra.Expression
{
	/// <summary>
	/// A named computed column of a QueryValue's select list: its value on each row is the value of Lexem on the
	/// row's object. A QueryValue as Lexem is a correlated sub-query: its paths with OwnerQueryLevel 1 read the
	/// row's object, and the column is the first value of its first row (null without rows).
	/// </summary>
	[Serializable]
	public class StepLexem : Step
	{
		private readonly string name;

		public StepLexem(string name, ILexem lexem)
		{
			this.name = name;
			Lexem = lexem;
		}

		public override string Name
		{
			get { return name; }
		}

		public ILexem Lexem { get; private set; }

		public override object Evaluate(object obj, Hashtable parameters)
		{
			var query = Lexem as QueryValue;
			if (query == null)
				return Lexem == null ? null : Lexem.Evaluate(obj, parameters);
			var bound = new QueryValue(query.EntityName, query.Condition == null ? null : CriterionExists.Bind(query.Condition, obj))
			{
				Value = query.Value,
				Top = query.Top,
				IsolationLevel = query.IsolationLevel,
				GroupBy = query.GroupBy
			};
			bound.OrderBy.AddRange(query.OrderBy);
			bound.OrderByDescending = new ArrayList(query.OrderByDescending);
			var rows = bound.Run();
			return rows.Count > 0 && rows[0].Length > 0 ? rows[0][0] : null;
		}

		/// <summary>
		/// The paths of the row's object that the lexem reads: those of the sub-query's condition with OwnerQueryLevel 1,
		/// or the lexem's own paths.
		/// </summary>
		internal void AddOuterPaths(PathsCollection paths)
		{
			var query = Lexem as QueryValue;
			if (query == null)
			{
				if (Lexem is Path)
					paths.Add((Path)Lexem);
				return;
			}
			AddOuterPaths(paths, query.Condition);
		}

		private static void AddOuterPaths(PathsCollection paths, ICriterion condition)
		{
			var criteria = condition as Criteria;
			if (criteria != null)
			{
				foreach (var item in criteria)
					AddOuterPaths(paths, item);
				return;
			}
			var criterion = condition as Criterion;
			var right = criterion == null ? null : criterion.Right as Path;
			if (right != null && right.OwnerQueryLevel == 1)
				paths.Add(new Path(right));
		}
	}
}
