namespace PriteTra.Expression
{
	/// <summary>
	/// The operation of a MathOperator (its Sign: MathOperator.MathOperationTypeToString).
	/// </summary>
	public enum MathOperationType
	{
		/// <summary>+ (numbers added, texts joined)</summary>
		Add,
		/// <summary>-</summary>
		Subtraction,
		/// <summary>*</summary>
		Multiply,
		/// <summary>% (the remainder)</summary>
		Mod,
		/// <summary>&amp; (the bits both operands have, e.g. a flag of a choice set)</summary>
		BitAnd,
		/// <summary>| (the bits of either operand)</summary>
		BitOr,
		/// <summary>&lt;&gt; (true when the operands differ)</summary>
		NotEqual,
		/// <summary>\ (the quotient without its fraction, as VB's integer division)</summary>
		IntegerDivision
	}
}
