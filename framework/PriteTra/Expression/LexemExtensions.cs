namespace PriteTra.Expression
{
	/// <summary>
	/// Shortcuts on lexems.
	/// </summary>
	public static class LexemExtensions
	{
		/// <summary>
		/// The value of the lexem on the object, without parameters.
		/// </summary>
		public static object Evaluate(this ILexem lexem, object obj)
		{
			return lexem.Evaluate(obj, null);
		}
	}
}
