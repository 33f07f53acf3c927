namespace PriteTra.Expression
{
	/// <summary>
	/// The comparison of a Criterion. In and NotIn take a collection as the right operand; Like takes a SQL pattern
	/// (% and _).
	/// </summary>
	public enum CriterionOperator
	{
		Equal,
		NotEqual,
		Greater,
		GreaterOrEqual,
		Less,
		LessOrEqual,
		Like,
		NotLike,
		In,
		NotIn,
		/// <summary>Equal by another name (IS: with a null right operand, IS NULL).</summary>
		Is = Equal,
		/// <summary>NotEqual by another name (IS NOT: with a null right operand, IS NOT NULL).</summary>
		IsNot = NotEqual
	}
}
