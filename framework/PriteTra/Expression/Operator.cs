using System;

namespace PriteTra.Expression
{
	/// <summary>
	/// The base of the condition lexems: Criterion (one comparison), Criteria (several joined by And or Or, and
	/// Not) and the Exists criteria. Methods that build a query condition return it (query.Condition and the
	/// filters of list forms take it as an ICriterion).
	/// </summary>
	[Serializable]
	public abstract class Operator : Lexem
	{
	}
}
