using System.Collections;

namespace PriteTra.Expression
{
	/// <summary>
	/// A node of an expression: a step, a path, an operand or a criterion. Evaluate computes it on an object in
	/// memory; the data provider turns the same tree into SQL.
	/// </summary>
	public interface ILexem
	{
		object Evaluate(object obj, Hashtable parameters);
	}
}
