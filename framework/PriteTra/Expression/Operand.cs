using System;
using System.Collections;

namespace PriteTra.Expression
{
	/// <summary>
	/// The right side of a Criterion: a constant (ConstOperand) or an object (BaseObjectOperand).
	/// </summary>
	[Serializable]
	public abstract class Operand : Lexem
	{
	}
}
