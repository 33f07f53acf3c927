using System;
using System.Collections;
using PriteTra.Common;

namespace PriteTra.Expression
{
	/// <summary>
	/// Met when some object of EntityName meets Condition (SQL EXISTS). Paths of the condition with
	/// OwnerQueryLevel 1 start at the object tested, which ties the sub-query to it.
	/// </summary>
	[Serializable]
	public class CriterionExists : Operator, ICriterion
	{
		public CriterionExists()
		{
		}

		/// <summary>
		/// Met when such an object exists (true) or when none does (false: Not); entity and condition are set after
		/// (SetEntityName, SetCondition).
		/// </summary>
		public CriterionExists(bool exists)
		{
			Not = !exists;
		}

		/// <summary>
		/// Met when an object of the entity meets the condition (paths with OwnerQueryLevel 1 read the object tested).
		/// </summary>
		public CriterionExists(string entityName, ICriterion condition)
		{
			EntityName = entityName;
			Condition = condition;
		}

		public string EntityName { get; set; }

		public ICriterion Condition { get; set; }

		/// <summary>
		/// Sets EntityName and returns this criterion, so that the settings chain.
		/// </summary>
		public CriterionExists SetEntityName(string entityName)
		{
			EntityName = entityName;
			return this;
		}

		/// <summary>
		/// Sets Condition and returns this criterion.
		/// </summary>
		public CriterionExists SetCondition(ICriterion condition)
		{
			Condition = condition;
			return this;
		}

		/// <summary>
		/// Met when there is no such object.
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

		/// <summary>
		/// Runs the sub-query with the outer paths replaced by their values on obj.
		/// </summary>
		public bool IsMetBy(object obj)
		{
			var query = new Query(EntityName, Bind(Condition, obj)) { Top = 1 };
			query.ReturnAttributes.Add(Step.CurrentObject);
			return query.Run().Count > 0 != Not;
		}

		/// <summary>
		/// A copy of the condition in which each operand that is a path of the enclosing query (OwnerQueryLevel 1)
		/// is its value on the outer object.
		/// </summary>
		internal static ICriterion Bind(ICriterion condition, object outer)
		{
			var criteria = condition as Criteria;
			if (criteria != null)
			{
				var bound = new Criteria(criteria.Type) { Not = criteria.Not };
				foreach (var item in criteria)
					bound.Add(Bind(item, outer));
				return bound;
			}
			var criterion = condition as Criterion;
			var right = criterion == null ? null : criterion.Right as Path;
			if (right == null || right.OwnerQueryLevel != 1)
				return condition;
			var value = right.Evaluate(outer, null);
			var bo = value as BaseObject;
			Operand operand = bo != null ? (Operand)new BaseObjectOperand(bo) : new ConstOperand(value);
			return new Criterion(criterion.LeftLexem, operand, criterion.Operator) { Not = criterion.Not };
		}
	}
}
