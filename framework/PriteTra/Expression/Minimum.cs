using System;

namespace PriteTra.Expression
{
	/// <summary>
	/// An aggregate of a QueryValue: the smallest value of the lexem over the objects (SQL MIN): nulls are left
	/// out, and a group without a value gives null (one null cell when nothing meets the condition).
	/// </summary>
	[Serializable]
	public class Minimum : ExtremeAggregate
	{
		public Minimum(ILexem lexem)
			: base(lexem, -1)
		{
		}
	}
}
