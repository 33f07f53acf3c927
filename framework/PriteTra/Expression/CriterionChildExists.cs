using System;
using System.Collections;
using System.Linq;
using PriteTra.Common;
using PriteTra.Common.Collections;

namespace PriteTra.Expression
{
	/// <summary>
	/// Met when the object has a child in the child list at the end of Path (of the entity EntityName, or derived
	/// from it) that meets Condition, or any such child when there is no condition. Paths of the condition start
	/// at the child; with OwnerQueryLevel 1 at the object tested.
	/// </summary>
	[Serializable]
	public class CriterionChildExists : Operator, ICriterion
	{
		public CriterionChildExists()
		{
		}

		/// <summary>
		/// Met when the children (or the object) that the path reaches hold one of the entity.
		/// </summary>
		public CriterionChildExists(string entityName, ILexem path)
			: this(entityName, path, null)
		{
		}

		/// <summary>
		/// Met when the children (or the object) that the path (childrenSelectors) reaches hold one of the entity
		/// (relationName) that meets the condition (predicateLexem).
		/// </summary>
		public CriterionChildExists(string relationName, ILexem childrenSelectors, ICriterion predicateLexem)
		{
			EntityName = relationName;
			Path = childrenSelectors;
			Condition = predicateLexem;
		}

		/// <summary>
		/// Met when the object has a child in the child list at the path (EntityName and Condition set after, e.g. by
		/// SetEntityName and SetCondition).
		/// </summary>
		public CriterionChildExists(ILexem path)
			: this(null, path, null)
		{
		}

		/// <summary>
		/// The same, the path given first: the children at the path, of the entity, that meet the condition.
		/// </summary>
		public CriterionChildExists(ILexem path, string entityName, ICriterion condition)
			: this(entityName, path, condition)
		{
		}

		public string EntityName { get; set; }

		/// <summary>
		/// The child list (a c or l attribute) of the tested object, or a path through its links to one: a
		/// StepString or a Path.
		/// </summary>
		public ILexem Path { get; set; }

		/// <summary>
		/// Path as a Path; null when there is none.
		/// </summary>
		internal Path ChildPath
		{
			get { return Path == null ? null : Path as Path ?? new Path(Path); }
		}

		public ICriterion Condition { get; set; }

		/// <summary>
		/// Sets EntityName and returns this criterion, so that the settings chain.
		/// </summary>
		public CriterionChildExists SetEntityName(string entityName)
		{
			EntityName = entityName;
			return this;
		}

		/// <summary>
		/// Sets Condition and returns this criterion.
		/// </summary>
		public CriterionChildExists SetCondition(ICriterion condition)
		{
			Condition = condition;
			return this;
		}

		/// <summary>
		/// Met when there is no such child.
		/// </summary>
		public bool Not { get; set; }

		/// <summary>
		/// The order of the sub-query's rows (as Query.OrderBy); OrderByDescending holds a true for each key sorted
		/// from the end. The test asks only whether a row exists, so order and Top do not change whether it is met.
		/// </summary>
		public LexemList OrderBy { get; set; }

		public ArrayList OrderByDescending { get; set; }

		/// <summary>
		/// The most rows the sub-query gives (as Query.Top; 0 or less: no limit).
		/// </summary>
		public int Top { get; set; }

		public override object Evaluate(object obj, Hashtable parameters)
		{
			return IsMetBy(obj);
		}

		public bool IsMetBy(object obj)
		{
			var value = Path == null ? null : Path.Evaluate(obj, null);
			var children = value as ChildList;
			var single = value as BaseObject;
			var items = children != null ? children.Cast<BaseObject>() : single != null ? new[] { single } : Enumerable.Empty<BaseObject>();
			var any = items.Any(c => (string.IsNullOrEmpty(EntityName) || c.IsInheritedFrom(EntityName)) && (Condition == null || Condition.IsMetBy(c)));
			return any != Not;
		}
	}
}
