using System;

namespace PriteTra.Expression
{
	/// <summary>
	/// An aggregate of a QueryValue: the greatest value of the lexem over the objects (SQL MAX): nulls are left
	/// out, and a group without a value gives null (one null cell when nothing meets the condition).
	/// </summary>
	[Serializable]
	public class Maximum : ExtremeAggregate
	{
		public Maximum(ILexem lexem)
			: base(lexem, 1)
		{
		}
	}
}
