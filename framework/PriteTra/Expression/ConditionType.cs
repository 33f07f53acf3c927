namespace PriteTra.Expression
{
	/// <summary>
	/// How the members of Criteria are joined.
	/// </summary>
	public enum ConditionType
	{
		And,
		Or
	}
}
