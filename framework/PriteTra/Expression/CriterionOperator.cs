namespace PriteTra.Expression
{
	/// <summary>
	/// The comparison of a Criterion. In and NotIn take a collection as the right operand, Between a pair of bounds; Like takes a SQL pattern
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
		/// <summary>Between the two values of the right operand (a pair: from, to), both bounds included.</summary>
		Between,
		/// <summary>The value, as text, begins with the right operand, letter case ignored (a code prefix).</summary>
		StartsWith,
		/// <summary>Equal by another name (IS: with a null right operand, IS NULL).</summary>
		Is = Equal,
		/// <summary>NotEqual by another name (IS NOT: with a null right operand, IS NOT NULL).</summary>
		IsNot = NotEqual
	}
}
