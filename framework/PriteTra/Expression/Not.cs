using System;

namespace PriteTra.Expression
{
	/// <summary>
	/// The negation of a condition: new Not(criterion) holds when criterion does not.
	/// </summary>
	[Serializable]
	public class Not : Criteria
	{
		public Not(ICriterion criterion)
		{
			Add(criterion);
			base.Not = true;
		}

		public ICriterion InnerLexem
		{
			get { return this[0]; }
		}
	}
}
