using System;
using System.Collections;

namespace PriteTra.Expression
{
	/// <summary>
	/// The empty value (SQL NULL) as an operand: new Criterion(path, new Null()) holds when the path has no value.
	/// </summary>
	[Serializable]
	public class Null : Function
	{
		public Null()
			: base()
		{
		}

		public Null(LexemList parameters)
			: base(parameters)
		{
		}

		public override object Evaluate(object obj, Hashtable parameters)
		{
			return null;
		}
	}
}
