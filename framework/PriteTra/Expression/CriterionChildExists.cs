using System;
using System.Collections;
using System.Linq;
using PriteTra.Common;
using PriteTra.Common.Collections;

namespace PriteTra.Expression
{
	/// <summary>
	/// Met when the object has a child in the child list Path (of the entity EntityName) that meets Condition,
	/// or any child when there is no condition.
	/// </summary>
	[Serializable]
	public class CriterionChildExists : Lexem, ICriterion
	{
		public string EntityName { get; set; }

		/// <summary>
		/// The child list (a c attribute) of the tested object.
		/// </summary>
		public StepString Path { get; set; }

		public ICriterion Condition { get; set; }

		/// <summary>
		/// Met when there is no such child.
		/// </summary>
		public bool Not { get; set; }

		public override object Evaluate(object obj, Hashtable parameters)
		{
			return IsMetBy(obj);
		}

		public bool IsMetBy(object obj)
		{
			var children = Path == null ? null : Path.Evaluate(obj, null) as ChildList;
			var any = children != null && children.Any(c => Condition == null || Condition.IsMetBy(c));
			return any != Not;
		}
	}
}
