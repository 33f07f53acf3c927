namespace PriteTra.Expression
{
	/// <summary>
	/// A condition of a query: a Criterion (one comparison) or Criteria (several joined by And or Or).
	/// </summary>
	public interface ICriterion : ILexem
	{
		/// <summary>
		/// Whether the object meets the condition, computed in memory.
		/// </summary>
		bool IsMetBy(object obj);
	}
}
