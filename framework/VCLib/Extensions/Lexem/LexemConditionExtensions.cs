using PriteTra.Expression;

namespace VCLib.Extensions.Lexem
{
	/// <summary>
	/// Conditions built from lexems: a comparison and its conjunction with another condition.
	/// </summary>
	public static class LexemConditionExtensions
	{
		/// <summary>
		/// The lexem equals the other (new Criterion(left, right)).
		/// </summary>
		public static Criterion Equality(this ILexem left, ILexem right)
		{
			return new Criterion(left, right);
		}

		/// <summary>
		/// Both conditions hold: a conjunction (Criteria with And) gets the other added, any other condition is joined
		/// with the other in a new conjunction.
		/// </summary>
		public static Criteria And(this ICriterion left, ICriterion right)
		{
			var criteria = left as Criteria;
			if (criteria == null || criteria.Type != ConditionType.And || criteria.Not)
				criteria = new Criteria(ConditionType.And, left);
			return criteria.Add(right);
		}
	}
}
