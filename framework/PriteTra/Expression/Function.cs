using System;

namespace PriteTra.Expression
{
	/// <summary>
	/// A function of an expression over its parameters (lexems evaluated on the same object): RegularExpression,
	/// Str. It may stand on the left of a Criterion.
	/// </summary>
	[Serializable]
	public abstract class Function : Lexem
	{
		protected Function(LexemList parameters)
		{
			Parameters = parameters ?? new LexemList();
		}

		public LexemList Parameters { get; private set; }

		/// <summary>
		/// The function of the name (RegularExpression, Str) over the parameters; for XmlHRSerializer.
		/// </summary>
		internal static Function Create(string name, LexemList parameters)
		{
			switch (name)
			{
				case "RegularExpression":
					return new RegularExpression(parameters);
				case "Str":
					return new Str(parameters);
			}
			throw new NotSupportedException("Unknown function " + name + ".");
		}
	}
}
