using System;
using System.Collections.Generic;
using PriteTra.Expression;

namespace PriteTra
{
	/// <summary>
	/// A filter of objects by the values of their attributes (all must match), for the generated data-access
	/// cores (CoreToObject); Condition adds any further condition.
	/// </summary>
	[Serializable]
	public class PropFilter
	{
		private readonly List<KeyValuePair<Path, object>> values = new List<KeyValuePair<Path, object>>();

		/// <summary>
		/// The attribute at the end of the path must equal the value (an object is compared by its key; null
		/// means empty).
		/// </summary>
		public PropFilter Add(ILexem path, object value)
		{
			values.Add(new KeyValuePair<Path, object>(path as Path ?? new Path(path), value));
			return this;
		}

		public ICriterion Condition { get; set; }

		/// <summary>
		/// The filter as a condition of a query.
		/// </summary>
		public ICriterion ToCriterion()
		{
			var criteria = new Criteria();
			foreach (var pair in values)
			{
				var bo = pair.Value as Common.BaseObject;
				criteria.Add(new Criterion(pair.Key, bo != null ? (ILexem)new BaseObjectOperand(bo) : new ConstOperand(pair.Value)));
			}
			if (Condition != null)
				criteria.Add(Condition);
			return criteria;
		}
	}
}
