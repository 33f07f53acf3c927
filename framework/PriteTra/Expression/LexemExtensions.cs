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

		/// <summary>
		/// Adds the paths that the lexem reads on the object it is evaluated on (LexemProcessor.GetRequiredAttributes)
		/// to the paths to fetch.
		/// </summary>
		public static void CollectRequiredAttributes(this ILexem lexem, PathsCollection paths)
		{
			if (lexem != null)
				paths.Add(LexemProcessor.GetRequiredAttributes(lexem));
		}
	}
}
