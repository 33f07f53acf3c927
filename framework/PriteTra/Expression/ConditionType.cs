namespace PriteTra.Expression
{
	/// <summary>
	/// How the members of Criteria are joined.
	/// </summary>
	public enum ConditionType
	{
		And,
		Or,
		/// <summary>The name some callers use for And.</summary>
		LogicalAnd = And,
		/// <summary>The name some callers use for Or.</summary>
		LogicalOr = Or,
		/// <summary>Another name some callers use for Or.</summary>
		DisjunctionOperation = Or
	}
}
